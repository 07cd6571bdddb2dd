/*
 * Business-layer wrapper for goods-type records. It forwards each call to a data-access object
 * obtained from DataAccess and turns result tables into model lists. Overloads without _blnSyn
 * pass false for it, and the ones with it pass the caller's value through. GetModelList fetches
 * with GetList and hands the first table to DataTableToList, which maps each row onto a new model.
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
	/// 物资类别
	/// </summary>
	[Serializable] 
    public class tblGoodsType : MarshalByRefObject
    {
        /// <summary>
        /// Obtained when the instance is constructed and kept for its lifetime. Every method here
        /// depends on it.
        /// </summary>
        private readonly ItblGoodsType dal = DataAccess.CreatetblGoodsType();
		public tblGoodsType()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fGoodsTypeID)
		{
			return dal.Exists(fGoodsTypeID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblGoodsType model)
		{
			return dal.Add(model,false);
		}
      
        public bool Add(BELVATRA.Model.tblGoodsType model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
		/// <summary>
        /// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblGoodsType model)
		{
			return dal.Update(model,false);
		}

        public bool Update(BELVATRA.Model.tblGoodsType model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fGoodsTypeID)
        {
            return dal.Delete(fGoodsTypeID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fGoodsTypeIDlist)
        {
            // The id list text is passed to the DAL as is, and its expected format is set there.
            return dal.DeleteList(fGoodsTypeIDlist);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblGoodsType GetModel(string fGoodsTypeID)
		{
			// Forwards with _blnSyn false. What comes back for an unknown id is decided by the
			// DAL.
			return dal.GetModel(fGoodsTypeID,false);
		}

        public BELVATRA.Model.tblGoodsType GetModel(string fGoodsTypeID, bool _blnSyn)
        {
            return dal.GetModel(fGoodsTypeID, _blnSyn);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere,false);
		}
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
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblGoodsType> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only the first table of the DataSet is mapped. Any other tables are ignored.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblGoodsType> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// Columns are read by name, so a table missing any of them makes the row indexer throw. An
		/// empty table gives an empty list, never null.
		/// </summary>
		public List<BELVATRA.Model.tblGoodsType> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblGoodsType> modelList = new List<BELVATRA.Model.tblGoodsType>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblGoodsType model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblGoodsType();
					// String columns use ToString, so a NULL database value becomes an empty
					// string.
					model.fGoodsTypeID = dt.Rows[n]["fGoodsTypeID"].ToString();
					model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
					model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime = dt.Rows[n]["fWriteTime"].ToString();
					model.fGoodsTypeName = dt.Rows[n]["fGoodsTypeName"].ToString();
					model.fPGoodsTypeID = dt.Rows[n]["fPGoodsTypeID"].ToString();
					model.fUserID = dt.Rows[n]["fUserID"].ToString();
					model.fMero = dt.Rows[n]["fMero"].ToString();
					// A NULL fSort reads as "" and is skipped, which leaves the model's default.
					// Any other text goes through int.Parse, which throws on text such as "1.5".
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fGTListID = dt.Rows[n]["fGTListID"].ToString();
					model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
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
			// Passes an empty condition through the one-argument GetList, so _blnSyn is false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
