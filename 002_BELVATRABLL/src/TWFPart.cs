/*
 * Business-layer class for TWFPart records that hands every call to a data-access object built by
 * BELVATRA.DALFactory.DataAccess. Existence checks, add, update, delete, single fetch and filtered
 * DataSet queries pass straight through, and the overloads without the bool flag supply false for
 * it. GetModelList runs the same filtered query and turns the first table of the result into model
 * objects through DataTableToList. DataTableToList is public, so a caller that already holds a
 * DataTable can reuse the mapping.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// TWFPart
	/// </summary>
    public class TWFPart : MarshalByRefObject      
	{
		/// <summary>
		/// Created once per instance by the factory and never replaced, so every method of one
		/// instance uses the same data-access object.
		/// </summary>
		private readonly BELVATRA.IDAL.ITWFPart dal=BELVATRA.DALFactory.DataAccess.CreateTWFPart();
		public TWFPart()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fPartID)
		{
			return dal.Exists(fPartID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.TWFPart model)
		{
			// Sends false for the flag. What the flag changes is decided by the data-access layer.
			return dal.Add(model,false );
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.TWFPart model,bool _blnSyn)
		{
            return dal.Add(model, _blnSyn);
		}		
	
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(BELVATRA.Model.TWFPart model)
        {
            return dal.Update(model,false);
        }

        public bool Update(BELVATRA.Model.TWFPart model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fPartID)
		{

			return dal.Delete(fPartID);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fPartIDlist)
        {

            return dal.DeleteList(fPartIDlist);
        }

		/// <summary>
		/// 得到一个实体对象
		/// </summary>
		public BELVATRA.Model.TWFPart GetModel(string fPartID)
		{
			return dal.GetModel(fPartID,false );
		}

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public BELVATRA.Model.TWFPart GetModel(string fPartID, bool _blnSyn)
        {
            return dal.GetModel(fPartID, _blnSyn);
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

		public List<BELVATRA.Model.TWFPart> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false );
			// Only the first table of the returned DataSet is mapped, so the DataSet must contain
			// at least one table or this indexer throws.
			return DataTableToList(ds.Tables[0]);
		}

		public List<BELVATRA.Model.TWFPart> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 获得实体对象列表
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>List</returns>
		public List<BELVATRA.Model.TWFPart> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.TWFPart> modelList = new List<BELVATRA.Model.TWFPart>();
			int rowsCount = dt.Rows.Count;
			// An empty table skips the loop and returns an empty list, never null.
			if (rowsCount > 0)
			{
				BELVATRA.Model.TWFPart model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.TWFPart();
					// Text columns go through ToString, so a DBNull value becomes an empty string
					// rather than null. A column name missing from the table throws, which ends
					// the whole conversion.
					model.fPartID=dt.Rows[n]["fPartID"].ToString();
					model.fPartTypeID=dt.Rows[n]["fPartTypeID"].ToString();
					model.fPartName=dt.Rows[n]["fPartName"].ToString();
					model.fPID=dt.Rows[n]["fPID"].ToString();
					model.fIsStop=dt.Rows[n]["fIsStop"].ToString();
					model.fMero=dt.Rows[n]["fMero"].ToString();
					// Numeric columns are parsed only when their text is non-empty, so a DBNull
					// fSort leaves the model's own default. For example, a stored 7 is read as the
					// text "7" and parsed back to 7. Non-numeric text makes int.Parse throw.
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
			// Passes an empty filter through GetList(string), so the flag is false here as well.
			return GetList("");
		}

		#endregion  BasicMethod
	}
} 
