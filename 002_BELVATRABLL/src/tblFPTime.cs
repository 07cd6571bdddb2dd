/*
 * Business-layer class for tblFPTime records that passes each call to a data-access object made by
 * the factory; the overloads without a flag use false. GetModelList fetches a filtered DataSet and
 * converts its first table into models with DataTableToList. Only fSyncRecordStatus is parsed as a
 * number. Every other column, including the start and end times, is kept as text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 服务时间
	/// </summary>
    public class tblFPTime : MarshalByRefObject      
	{
		/// <summary>
		/// Created by the factory when the instance is built and kept for its lifetime.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblFPTime dal=BELVATRA.DALFactory.DataAccess.CreatetblFPTime();
		public tblFPTime()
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
		public bool Add(BELVATRA.Model.tblFPTime model)
		{
			return dal.Add(model,false );
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblFPTime model,bool _blnSyn)
		{
            return dal.Add(model, _blnSyn);
		}		
	
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(BELVATRA.Model.tblFPTime model)
        {
            // Sends false as the flag. Update(model, flag) is the variant that takes it from the
            // caller.
            return dal.Update(model,false);
        }

        public bool Update(BELVATRA.Model.tblFPTime model, bool _blnSyn)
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
        public bool DeleteList(string fIDlist)
        {

            return dal.DeleteList(fIDlist);
        }

		/// <summary>
		/// 得到一个实体对象
		/// </summary>
		public BELVATRA.Model.tblFPTime GetModel(string fID)
		{
			return dal.GetModel(fID,false );
		}

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public BELVATRA.Model.tblFPTime GetModel(string fID, bool _blnSyn)
        {
            return dal.GetModel(fID, _blnSyn);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere,false );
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
			return dal.GetList(Top,strWhere,filedOrder);
		}

		public List<BELVATRA.Model.tblFPTime> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false );
			// Maps only the first table, so the DataSet must contain at least one.
			return DataTableToList(ds.Tables[0]);
		}

		public List<BELVATRA.Model.tblFPTime> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 获得实体对象列表
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>List</returns>
		public List<BELVATRA.Model.tblFPTime> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblFPTime> modelList = new List<BELVATRA.Model.tblFPTime>();
			int rowsCount = dt.Rows.Count;
			// An empty table returns an empty list rather than null.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblFPTime model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblFPTime();
					model.fID=dt.Rows[n]["fID"].ToString();
					model.fWorkID=dt.Rows[n]["fWorkID"].ToString();
					// fStartTime and fEndTime are stored as the strings ToString gives. Nothing
					// here parses, compares or orders them.
					model.fStartTime=dt.Rows[n]["fStartTime"].ToString();
					model.fEndTime=dt.Rows[n]["fEndTime"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// Parsed only when non-empty, so DBNull keeps the model default. For example,
					// "2" becomes 2, and non-integer text makes int.Parse throw.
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
			// Passes an empty filter into GetList(string), so the flag is false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
} 
