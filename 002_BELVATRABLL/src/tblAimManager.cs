/*
 * Business-layer class for tblAimManager records that delegates every operation to a data-access
 * object created by the factory; the overloads without a flag pass false for it. Most methods are
 * one-line pass-throughs. The real work is in DataTableToList, which reads each row by column
 * name, copies the text columns and parses the integer and decimal columns only when they hold a
 * value. It appends one model per row in table order, so list index n matches row n of the source
 * table. GetModelList combines the filtered query with that mapping.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 指标
	/// </summary>
    public class tblAimManager : MarshalByRefObject      
	{
		/// <summary>
		/// Created once by the factory when the instance is built and kept for its lifetime. All
		/// methods of one instance share it.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblAimManager dal=BELVATRA.DALFactory.DataAccess.CreatetblAimManager();
		public tblAimManager()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fAimID)
		{
			return dal.Exists(fAimID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblAimManager model)
		{
			return dal.Add(model,false );
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblAimManager model,bool _blnSyn)
		{
            // Passes the caller's flag unchanged. Add(model) is this same call with false.
            return dal.Add(model, _blnSyn);
		}		
	
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(BELVATRA.Model.tblAimManager model)
        {
            return dal.Update(model,false);
        }

        public bool Update(BELVATRA.Model.tblAimManager model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fAimID)
		{

			return dal.Delete(fAimID);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fAimIDlist)
        {

            return dal.DeleteList(fAimIDlist);
        }

		/// <summary>
		/// 得到一个实体对象
		/// </summary>
		public BELVATRA.Model.tblAimManager GetModel(string fAimID)
		{
			return dal.GetModel(fAimID,false );
		}

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public BELVATRA.Model.tblAimManager GetModel(string fAimID, bool _blnSyn)
        {
            return dal.GetModel(fAimID, _blnSyn);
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
			// The only list query with no flag. The top count, filter text and ordering text reach
			// the data-access layer exactly as given.
			return dal.GetList(Top,strWhere,filedOrder);
		}

		public List<BELVATRA.Model.tblAimManager> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false );
			// Maps only Tables[0] of the result, so the DataSet must contain at least one table.
			return DataTableToList(ds.Tables[0]);
		}

		public List<BELVATRA.Model.tblAimManager> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 获得实体对象列表
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>List</returns>
		public List<BELVATRA.Model.tblAimManager> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblAimManager> modelList = new List<BELVATRA.Model.tblAimManager>();
			int rowsCount = dt.Rows.Count;
			// With zero rows the loop is skipped and an empty list comes back, not null.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblAimManager model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblAimManager();
					// Text columns are copied with ToString, so DBNull arrives as an empty string.
					// The period fields further down are integers, and the amount and efficiency
					// fields are decimals.
					model.fAimID=dt.Rows[n]["fAimID"].ToString();
					model.fAimName=dt.Rows[n]["fAimName"].ToString();
					model.fListTypeID=dt.Rows[n]["fListTypeID"].ToString();
					model.fListTypeName=dt.Rows[n]["fListTypeName"].ToString();
					model.fAimTypeID=dt.Rows[n]["fAimTypeID"].ToString();
					model.fAimTypeName=dt.Rows[n]["fAimTypeName"].ToString();
					model.fPartID=dt.Rows[n]["fPartID"].ToString();
					model.fPartName=dt.Rows[n]["fPartName"].ToString();
					model.fUserID=dt.Rows[n]["fUserID"].ToString();
					model.fUserName=dt.Rows[n]["fUserName"].ToString();
					// Each numeric column is parsed only when its text is non-empty, so DBNull
					// leaves the model's default in place. For example, a month stored as 3 is
					// read as "3" and parsed back to 3. Text that is not an integer makes
					// int.Parse throw out of the method.
					if(dt.Rows[n]["fStartYear"].ToString()!="")
					{
						model.fStartYear=int.Parse(dt.Rows[n]["fStartYear"].ToString());
					}
					if(dt.Rows[n]["fStartMonth"].ToString()!="")
					{
						model.fStartMonth=int.Parse(dt.Rows[n]["fStartMonth"].ToString());
					}
					if(dt.Rows[n]["fEndYear"].ToString()!="")
					{
						model.fEndYear=int.Parse(dt.Rows[n]["fEndYear"].ToString());
					}
					if(dt.Rows[n]["fEndMonth"].ToString()!="")
					{
						model.fEndMonth=int.Parse(dt.Rows[n]["fEndMonth"].ToString());
					}
					if(dt.Rows[n]["fSingleNumber"].ToString()!="")
					{
						model.fSingleNumber=int.Parse(dt.Rows[n]["fSingleNumber"].ToString());
					}
					if(dt.Rows[n]["fLableNumber"].ToString()!="")
					{
						model.fLableNumber=int.Parse(dt.Rows[n]["fLableNumber"].ToString());
					}
					if(dt.Rows[n]["fDifferenceNum"].ToString()!="")
					{
						model.fDifferenceNum=int.Parse(dt.Rows[n]["fDifferenceNum"].ToString());
					}
					// Decimal columns use decimal.Parse with the current culture, which is the
					// same culture ToString used to produce the text. For example, a stored 12.5
					// comes back as 12.5.
					if(dt.Rows[n]["fNumEfficient"].ToString()!="")
					{
						model.fNumEfficient=decimal.Parse(dt.Rows[n]["fNumEfficient"].ToString());
					}
					if(dt.Rows[n]["fMoney"].ToString()!="")
					{
						model.fMoney=decimal.Parse(dt.Rows[n]["fMoney"].ToString());
					}
					if(dt.Rows[n]["fLableMoney"].ToString()!="")
					{
						model.fLableMoney=decimal.Parse(dt.Rows[n]["fLableMoney"].ToString());
					}
					if(dt.Rows[n]["fMoneyDifferent"].ToString()!="")
					{
						model.fMoneyDifferent=decimal.Parse(dt.Rows[n]["fMoneyDifferent"].ToString());
					}
					if(dt.Rows[n]["fMoneyEfficient"].ToString()!="")
					{
						model.fMoneyEfficient=decimal.Parse(dt.Rows[n]["fMoneyEfficient"].ToString());
					}
					if(dt.Rows[n]["fSingleNumberEnd"].ToString()!="")
					{
						model.fSingleNumberEnd=int.Parse(dt.Rows[n]["fSingleNumberEnd"].ToString());
					}
					if(dt.Rows[n]["fLableNumberEnd"].ToString()!="")
					{
						model.fLableNumberEnd=int.Parse(dt.Rows[n]["fLableNumberEnd"].ToString());
					}
					if(dt.Rows[n]["fDifferenceNumEnd"].ToString()!="")
					{
						model.fDifferenceNumEnd=int.Parse(dt.Rows[n]["fDifferenceNumEnd"].ToString());
					}
					if(dt.Rows[n]["fNumEfficientEnd"].ToString()!="")
					{
						model.fNumEfficientEnd=decimal.Parse(dt.Rows[n]["fNumEfficientEnd"].ToString());
					}
					if(dt.Rows[n]["fMoneyEnd"].ToString()!="")
					{
						model.fMoneyEnd=decimal.Parse(dt.Rows[n]["fMoneyEnd"].ToString());
					}
					if(dt.Rows[n]["fLableMoneyEnd"].ToString()!="")
					{
						model.fLableMoneyEnd=decimal.Parse(dt.Rows[n]["fLableMoneyEnd"].ToString());
					}
					if(dt.Rows[n]["fMoneyDifferentEnd"].ToString()!="")
					{
						model.fMoneyDifferentEnd=decimal.Parse(dt.Rows[n]["fMoneyDifferentEnd"].ToString());
					}
					if(dt.Rows[n]["fMoneyEfficientEnd"].ToString()!="")
					{
						model.fMoneyEfficientEnd=decimal.Parse(dt.Rows[n]["fMoneyEfficientEnd"].ToString());
					}
					// Text columns start again here. fWriteTime and the sync date columns stay
					// strings, so their format is whatever ToString produces for the column's
					// type.
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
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
					// The model is added only after every column is read. A failure on any column
					// throws out of the method, so no partial list is ever returned.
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
			// Goes through GetList(string) with an empty filter, so the flag ends up false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
} 
