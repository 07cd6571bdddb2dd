/*
 * Forwards supervision record operations to a data-access object from the factory and turns list
 * query results into models. Overloads without a flag pass false, overloads with one pass the
 * caller's value, and the Top/filter/order query has no flag. DataTableToList, used by both
 * GetModelList overloads, reads the first result table row by row and copies each named column
 * into a new model.
 */
using System;
using System.Data;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;
using System.Collections.Generic;
namespace BELVATRA.BLL 
{
	/// <summary>
	/// 业务逻辑类tblPrjSupervise 的摘要说明。
	/// </summary>
	public class tblPrjSupervise : MarshalByRefObject
	{
		/// <summary>
		/// Each instance gets its own data-access object here, and nothing reassigns it.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblPrjSupervise dal=BELVATRA.DALFactory.DataAccess.CreatetblPrjSupervise();
		public tblPrjSupervise()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fPrjSuperviseID)
		{
			return dal.Exists(fPrjSuperviseID);
		}

        /// <summary>
        /// 增加一条本地数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjSupervise model)
		{
			// Calls the data layer with false, like the other one-argument overloads.
			return dal.Add(model,false);
		}		
		/// <summary>
		/// 增加一条记录
		/// </summary>
        public bool Add(BELVATRA.Model.tblPrjSupervise model, bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}

        /// <summary>
        /// 更新一条本地数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjSupervise model)
		{
			return dal.Update(model,false);
		}

		/// <summary>
		/// 更新一条记录
		/// </summary>
        public bool Update(BELVATRA.Model.tblPrjSupervise model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条本地数据
		/// </summary>
		public bool Delete(string fPrjSuperviseID)
		{
			return dal.Delete(fPrjSuperviseID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fPrjSuperviseIDlist )
		{
			// The ID list is forwarded as one string; its format is defined by the data layer.
			return dal.DeleteList(fPrjSuperviseIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblPrjSupervise GetModel(string fPrjSuperviseID)
		{
			// Whatever the data layer returns for this ID, including for no match, is returned as
			// is.
			return dal.GetModel(fPrjSuperviseID,false);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
		public BELVATRA.Model.tblPrjSupervise GetModel(string fPrjSuperviseID, bool _blnSyn)
		{
			return dal.GetModel(fPrjSuperviseID,_blnSyn);
		}


        /// <summary>
        /// 得到本地数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere,false);
        }

		/// <summary>
		/// 得到数据列表
		/// </summary>
		public DataSet GetList(string strWhere,bool _blnSyn)
		{
			return dal.GetList(strWhere,_blnSyn);
		}
		/// <summary>
		/// 得到一页数据列表
		/// </summary>
		public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
			// The paged query forwards Top, the filter and the ordering without a flag or any
			// checks.
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
        /// 得到本地一个对象实体
        /// </summary>
        public List<BELVATRA.Model.tblPrjSupervise> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Only Tables[0] is converted; the query result must have at least one table.
            return DataTableToList(ds.Tables[0]); 
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public List<BELVATRA.Model.tblPrjSupervise> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]); 
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjSupervise> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblPrjSupervise> modelList = new List<BELVATRA.Model.tblPrjSupervise>();
            // Zero rows means the loop never runs and an empty list is returned.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblPrjSupervise model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblPrjSupervise();
                    // All columns read below must be present in dt, as a missing name makes the
                    // indexer throw. A NULL text column becomes "" through DBNull.ToString.
                    model.fPrjSuperviseID = dt.Rows[n]["fPrjSuperviseID"].ToString();
                    model.fPrjID = dt.Rows[n]["fPrjID"].ToString();
                    model.fPrjQuoteID = dt.Rows[n]["fPrjQuoteID"].ToString();
                    if (dt.Rows[n]["fNow"].ToString() != "")
                    {
                        // fNow is rebuilt from its text with DateTime.Parse, which reads the text
                        // by the current culture; a NULL leaves fNow at the model's initial value.
                        model.fNow = DateTime.Parse(dt.Rows[n]["fNow"].ToString());
                    }
                    model.fMgrUserID = dt.Rows[n]["fMgrUserID"].ToString();
                    model.fMgrUserName = dt.Rows[n]["fMgrUserName"].ToString();
                    model.fTxt = dt.Rows[n]["fTxt"].ToString();
                    if (dt.Rows[n]["fPhoto"].ToString() != "")
                    {
                        // Set only for a non-empty value: NULL reads as "" and is skipped, a
                        // stored array reads as its type name and is cast back to byte[].
                        model.fPhoto = (byte[])dt.Rows[n]["fPhoto"];
                    }
                    model.fPhotoAdd = dt.Rows[n]["fPhotoAdd"].ToString();
                    model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
                    model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
                    model.fWriteTime = dt.Rows[n]["fWriteTime"].ToString();
                    model.fReadUserList = dt.Rows[n]["fReadUserList"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        // A stored 1 reads as "1" and parses to 1; NULL keeps the model's starting
                        // status.
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();

                    modelList.Add(model);
                }
            }
            return modelList;
        }

		#endregion  BasicMethod
        public DataSet GetAllList()
        {
            // Uses GetList(string) with an empty filter, so false reaches the data layer; the rows
            // selected are decided there.
            return GetList("");
        }
	}
}
