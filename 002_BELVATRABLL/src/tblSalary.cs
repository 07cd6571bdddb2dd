/*
 * Business-layer wrapper for staff salary records. It forwards each call to a data-access object
 * from DataAccess and maps result tables to model lists. One-argument overloads call the DAL with
 * _blnSyn false, and the others pass it through unchanged. GetModelList takes the first table from
 * GetList and passes it to DataTableToList. That method fills one model per row, mostly with
 * decimal amounts, plus a few integer and text fields.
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
	/// 人员工资信息表
	/// </summary>
	[Serializable] 
    public class tblSalary : MarshalByRefObject
    {
        /// <summary>
        /// Obtained when the instance is constructed and used by every method for its lifetime.
        /// </summary>
        private readonly ItblSalary dal = DataAccess.CreatetblSalary();
		public tblSalary()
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
		public bool Add(BELVATRA.Model.tblSalary model)
		{
			return dal.Add(model,false);
		}
      
        public bool Add(BELVATRA.Model.tblSalary model, bool _blnSyn)
        {
            // _blnSyn goes to the DAL unchanged, and its effect is decided there.
            return dal.Add(model, _blnSyn);
        }
		/// <summary>
        /// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblSalary model)
		{
			return dal.Update(model,false);
		}

        public bool Update(BELVATRA.Model.tblSalary model, bool _blnSyn)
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
            // The id list text goes to the DAL as is, and its format is defined there.
            return dal.DeleteList(fIDlist);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblSalary GetModel(string fID)
		{
			// Forwards with _blnSyn false. What an unknown id returns is decided by the DAL.
			return dal.GetModel(fID,false);
		}

        public BELVATRA.Model.tblSalary GetModel(string fID, bool _blnSyn)
        {
            return dal.GetModel(fID, _blnSyn);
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
			// Top, strWhere and filedOrder go to the DAL unchanged, with no _blnSyn argument.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblSalary> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only the first table of the returned DataSet is mapped.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblSalary> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// Most numeric columns go through decimal.Parse. fYear, fMonth, fSort, fState, fIsJS and
		/// fSyncRecordStatus go through int.Parse. Each is parsed only when its text is non-empty,
		/// so a NULL leaves the model default, and a missing column throws.
		/// </summary>
		public List<BELVATRA.Model.tblSalary> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblSalary> modelList = new List<BELVATRA.Model.tblSalary>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblSalary model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblSalary();
					model.fID = dt.Rows[n]["fID"].ToString();
					model.fUserID = dt.Rows[n]["fUserID"].ToString();
					model.fProLevelID = dt.Rows[n]["fProLevelID"].ToString();
					model.fProLevelNb = dt.Rows[n]["fProLevelNb"].ToString();
					// The stored decimal becomes text and is parsed back, both with the current
					// culture. For example, 3500.00 gives "3500.00" and returns 3500.00 with its
					// two decimal places kept.
					if(dt.Rows[n]["fJX"].ToString()!="")
					{
						model.fJX=decimal.Parse(dt.Rows[n]["fJX"].ToString());
					}
					// fYear and fMonth are parsed separately. A row with only one of them NULL
					// gets just that one left at the model default.
					if(dt.Rows[n]["fYear"].ToString()!="")
					{
						model.fYear=int.Parse(dt.Rows[n]["fYear"].ToString());
					}
					if(dt.Rows[n]["fMonth"].ToString()!="")
					{
						model.fMonth=int.Parse(dt.Rows[n]["fMonth"].ToString());
					}
					// fSalarySum is read from its own column and not computed from the amounts
					// below, so the listed parts and the sum can differ if the stored data does.
					if(dt.Rows[n]["fSalarySum"].ToString()!="")
					{
						model.fSalarySum=decimal.Parse(dt.Rows[n]["fSalarySum"].ToString());
					}
					if(dt.Rows[n]["fBaseRMB"].ToString()!="")
					{
						model.fBaseRMB=decimal.Parse(dt.Rows[n]["fBaseRMB"].ToString());
					}
					if(dt.Rows[n]["fGJRMB"].ToString()!="")
					{
						model.fGJRMB=decimal.Parse(dt.Rows[n]["fGJRMB"].ToString());
					}
					if(dt.Rows[n]["fKHRMB"].ToString()!="")
					{
						model.fKHRMB=decimal.Parse(dt.Rows[n]["fKHRMB"].ToString());
					}
					if(dt.Rows[n]["fJBRMB"].ToString()!="")
					{
						model.fJBRMB=decimal.Parse(dt.Rows[n]["fJBRMB"].ToString());
					}
					if(dt.Rows[n]["fQQRMB"].ToString()!="")
					{
						model.fQQRMB=decimal.Parse(dt.Rows[n]["fQQRMB"].ToString());
					}
					if(dt.Rows[n]["fCFRMB"].ToString()!="")
					{
						model.fCFRMB=decimal.Parse(dt.Rows[n]["fCFRMB"].ToString());
					}
					if(dt.Rows[n]["fZFRMB"].ToString()!="")
					{
						model.fZFRMB=decimal.Parse(dt.Rows[n]["fZFRMB"].ToString());
					}
					if(dt.Rows[n]["fTXRMB"].ToString()!="")
					{
						model.fTXRMB=decimal.Parse(dt.Rows[n]["fTXRMB"].ToString());
					}
					if(dt.Rows[n]["fJTRMB"].ToString()!="")
					{
						model.fJTRMB=decimal.Parse(dt.Rows[n]["fJTRMB"].ToString());
					}
					if(dt.Rows[n]["fJXRMB"].ToString()!="")
					{
						model.fJXRMB=decimal.Parse(dt.Rows[n]["fJXRMB"].ToString());
					}
					if(dt.Rows[n]["fTCSum"].ToString()!="")
					{
						model.fTCSum=decimal.Parse(dt.Rows[n]["fTCSum"].ToString());
					}
					if(dt.Rows[n]["fKQRMB"].ToString()!="")
					{
						model.fKQRMB=decimal.Parse(dt.Rows[n]["fKQRMB"].ToString());
					}
					if(dt.Rows[n]["fZRRMB"].ToString()!="")
					{
						model.fZRRMB=decimal.Parse(dt.Rows[n]["fZRRMB"].ToString());
					}
					if(dt.Rows[n]["fJLRMB"].ToString()!="")
					{
						model.fJLRMB=decimal.Parse(dt.Rows[n]["fJLRMB"].ToString());
					}
					if(dt.Rows[n]["fFKRMB"].ToString()!="")
					{
						model.fFKRMB=decimal.Parse(dt.Rows[n]["fFKRMB"].ToString());
					}
					if(dt.Rows[n]["fTag"].ToString()!="")
					{
						model.fTag=decimal.Parse(dt.Rows[n]["fTag"].ToString());
					}
					if(dt.Rows[n]["fTag_1"].ToString()!="")
					{
						model.fTag_1=decimal.Parse(dt.Rows[n]["fTag_1"].ToString());
					}
					model.fTxt = dt.Rows[n]["fTxt"].ToString();
					model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					if(dt.Rows[n]["fState"].ToString()!="")
					{
						model.fState=int.Parse(dt.Rows[n]["fState"].ToString());
					}
					// fCheckTime, fJSDate and fWriteTime stay strings here. Their text follows
					// whatever format DataRow.ToString gives under the current culture.
					model.fCheckUserID = dt.Rows[n]["fCheckUserID"].ToString();
					model.fCheckUserName = dt.Rows[n]["fCheckUserName"].ToString();
					model.fCheckTime = dt.Rows[n]["fCheckTime"].ToString();
					model.fChenkSug = dt.Rows[n]["fChenkSug"].ToString();
					// fIsJS is held as an int, not a bool. NULL leaves it at the model default.
					if(dt.Rows[n]["fIsJS"].ToString()!="")
					{
						model.fIsJS=int.Parse(dt.Rows[n]["fIsJS"].ToString());
					}
					model.fJSUserID = dt.Rows[n]["fJSUserID"].ToString();
					model.fJSUserName = dt.Rows[n]["fJSUserName"].ToString();
					model.fJSDate = dt.Rows[n]["fJSDate"].ToString();
					model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime = dt.Rows[n]["fWriteTime"].ToString();
					model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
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
