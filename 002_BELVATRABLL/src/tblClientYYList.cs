/*
 * Business-layer class for tblClientYYList records that forwards every operation to a data-access
 * object created by the factory; overloads without the flag send false. GetModelList runs a
 * filtered query and maps the first returned table to models through DataTableToList. Most columns
 * are copied as text. The integer columns fSort, fYYRLX, fSyncRecordStatus and fYYType are parsed
 * only when non-empty. Rows become models one for one, in table order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 客户预约记录
	/// </summary>
    public class tblClientYYList : MarshalByRefObject      
	{
		/// <summary>
		/// Obtained from the factory once per instance and shared by all of that instance's
		/// methods.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblClientYYList dal=BELVATRA.DALFactory.DataAccess.CreatetblClientYYList();
		public tblClientYYList()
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
		public bool Add(BELVATRA.Model.tblClientYYList model)
		{
			return dal.Add(model,false );
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblClientYYList model,bool _blnSyn)
		{
            // Passes the caller's flag through. Add(model) calls this path with false.
            return dal.Add(model, _blnSyn);
		}		
	
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(BELVATRA.Model.tblClientYYList model)
        {
            return dal.Update(model,false);
        }

        public bool Update(BELVATRA.Model.tblClientYYList model, bool _blnSyn)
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

            // The whole list string goes down as one argument. Its expected format is set by the
            // data-access layer, not checked here.
            return dal.DeleteList(fIDlist);
        }

		/// <summary>
		/// 得到一个实体对象
		/// </summary>
		public BELVATRA.Model.tblClientYYList GetModel(string fID)
		{
			return dal.GetModel(fID,false );
		}

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public BELVATRA.Model.tblClientYYList GetModel(string fID, bool _blnSyn)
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

		public List<BELVATRA.Model.tblClientYYList> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false );
			// Only Tables[0] is mapped, so the DataSet needs at least one table.
			return DataTableToList(ds.Tables[0]);
		}

		public List<BELVATRA.Model.tblClientYYList> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 获得实体对象列表
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>List</returns>
		public List<BELVATRA.Model.tblClientYYList> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblClientYYList> modelList = new List<BELVATRA.Model.tblClientYYList>();
			int rowsCount = dt.Rows.Count;
			// No rows means the loop is skipped and an empty list is returned.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblClientYYList model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblClientYYList();
					// Text columns use ToString, so DBNull turns into an empty string. The day and
					// time columns read below are kept as strings too, with no parsing.
					model.fID=dt.Rows[n]["fID"].ToString();
					model.fYYMero=dt.Rows[n]["fYYMero"].ToString();
					model.fUserPartID=dt.Rows[n]["fUserPartID"].ToString();
					model.fUserPartName=dt.Rows[n]["fUserPartName"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					// Parsed only when the text is non-empty: DBNull leaves the model default, and
					// a stored 5 becomes "5" and then 5. Non-integer text makes int.Parse throw.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fIsNew=dt.Rows[n]["fIsNew"].ToString();
					model.fThisYYDay=dt.Rows[n]["fThisYYDay"].ToString();
					model.fClientID=dt.Rows[n]["fClientID"].ToString();
					model.fThisYYTime=dt.Rows[n]["fThisYYTime"].ToString();
					model.fThisYYTypeID=dt.Rows[n]["fThisYYTypeID"].ToString();
					model.fThisYYTypeName=dt.Rows[n]["fThisYYTypeName"].ToString();
					// fYYRLX follows the same empty check before int.Parse.
					if(dt.Rows[n]["fYYRLX"].ToString()!="")
					{
						model.fYYRLX=int.Parse(dt.Rows[n]["fYYRLX"].ToString());
					}
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					model.fParentID=dt.Rows[n]["fParentID"].ToString();
					// fYYType is an integer column, unlike the text columns fYYTypeID and
					// fYYTypeName read near the end.
					if(dt.Rows[n]["fYYType"].ToString()!="")
					{
						model.fYYType=int.Parse(dt.Rows[n]["fYYType"].ToString());
					}
					model.fSpare1=dt.Rows[n]["fSpare1"].ToString();
					model.fClientName=dt.Rows[n]["fClientName"].ToString();
					model.fSpare2=dt.Rows[n]["fSpare2"].ToString();
					model.fSpare3=dt.Rows[n]["fSpare3"].ToString();
					model.fSpare4=dt.Rows[n]["fSpare4"].ToString();
					model.fSpare5=dt.Rows[n]["fSpare5"].ToString();
					model.fUserID=dt.Rows[n]["fUserID"].ToString();
					model.fUserName=dt.Rows[n]["fUserName"].ToString();
					model.fYYDay=dt.Rows[n]["fYYDay"].ToString();
					model.fYYTime=dt.Rows[n]["fYYTime"].ToString();
					model.fYYTypeID=dt.Rows[n]["fYYTypeID"].ToString();
					model.fYYTypeName=dt.Rows[n]["fYYTypeName"].ToString();
					// Appended only after all columns succeed. Any parse failure throws out of the
					// method, so no partial list is returned.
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
			// Sends an empty filter through GetList(string), which in turn passes false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
} 
