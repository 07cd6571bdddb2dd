/*
 * Business-layer wrapper for tblPrjCostsList records that passes existence checks, inserts,
 * updates, deletes and reads to the data-access object from DataAccess.CreatetblPrjCostsList.
 * Overloads without _blnSyn send false, the two-argument forms forward the caller's flag, and the
 * top-N GetList sends none. GetModelList pulls a DataSet and converts its first table with
 * DataTableToList. That method turns each row into a model, with fourteen columns parsed as
 * decimals, two as integers and the rest copied as text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
using BELVATRA.DALFactory;
using BELVATRA.IDAL;


namespace BELVATRA.BLL
{
	/// <summary>
	/// tblPrjCostsList
	/// </summary>
    public class tblPrjCostsList:System.MarshalByRefObject
	{
        /// <summary>
        /// Built once by the factory when the object is constructed; every data operation on this
        /// instance shares it.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblPrjCostsList dal = BELVATRA.DALFactory.DataAccess.CreatetblPrjCostsList();
		public tblPrjCostsList()
        { }
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fID)
		{
			// Returns the data layer's answer as is; no check on the ID happens here.
			return dal.Exists(fID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblPrjCostsList model)
		{
			// Defaults the flag to false.
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjCostsList model,Boolean _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblPrjCostsList model)
		{
            return dal.Update(model, false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjCostsList model,Boolean _blnSyn)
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
		public bool DeleteList(string fIDlist )
		{
            return dal.DeleteList(fIDlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblPrjCostsList GetModel(string fID)
		{
			return dal.GetModel(fID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPrjCostsList GetModel(string fID,Boolean _blnSyn)
        {
            // The flag is passed straight through; this layer gives it no meaning of its own.
            return dal.GetModel(fID,_blnSyn);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            return dal.GetList(strWhere, false);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, Boolean _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// No _blnSyn reaches the data layer on this path, unlike the other reads.
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPrjCostsList> GetModelList(string strWhere)
		{
            DataSet ds = dal.GetList(strWhere,false);
			// Only the first table is converted, and that table must exist or the indexer throws.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjCostsList> GetModelList(string strWhere, Boolean _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPrjCostsList> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblPrjCostsList> modelList = new List<BELVATRA.Model.tblPrjCostsList>();
			int rowsCount = dt.Rows.Count;
			// An empty table produces an empty list, never null.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblPrjCostsList model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblPrjCostsList();
					// All thirty columns are read by name, so a result set missing one throws
					// ArgumentException on the first row.
					model.fID=dt.Rows[n]["fID"].ToString();
					model.fProjectID=dt.Rows[n]["fProjectID"].ToString();
					model.fItemName=dt.Rows[n]["fItemName"].ToString();
					// Each decimal column is parsed only when its text is non-empty. The value is
					// written to the current-culture text and parsed back under the same culture,
					// so a stored 12.5 comes back as 12.5m. A null cell leaves the model's initial
					// value, and non-numeric text throws FormatException.
					if(dt.Rows[n]["fPerson"].ToString()!="")
					{
					model.fPerson=decimal.Parse(dt.Rows[n]["fPerson"].ToString());
					}
					if(dt.Rows[n]["fPrimaryCai"].ToString()!="")
					{
					model.fPrimaryCai=decimal.Parse(dt.Rows[n]["fPrimaryCai"].ToString());
					}
					if(dt.Rows[n]["fFuCai"].ToString()!="")
					{
					model.fFuCai=decimal.Parse(dt.Rows[n]["fFuCai"].ToString());
					}
					if(dt.Rows[n]["fWaste"].ToString()!="")
					{
					model.fWaste=decimal.Parse(dt.Rows[n]["fWaste"].ToString());
					}
					if(dt.Rows[n]["fMachine"].ToString()!="")
					{
					model.fMachine=decimal.Parse(dt.Rows[n]["fMachine"].ToString());
					}
					if(dt.Rows[n]["fYuSCosts"].ToString()!="")
					{
					model.fYuSCosts=decimal.Parse(dt.Rows[n]["fYuSCosts"].ToString());
					}
					if(dt.Rows[n]["fFenBCosts"].ToString()!="")
					{
					model.fFenBCosts=decimal.Parse(dt.Rows[n]["fFenBCosts"].ToString());
					}
					// fCostsDesc and fDescActive are parsed as decimals like the cost columns,
					// with the same empty-text guard.
					if(dt.Rows[n]["fCostsDesc"].ToString()!="")
					{
					model.fCostsDesc=decimal.Parse(dt.Rows[n]["fCostsDesc"].ToString());
					}
					if(dt.Rows[n]["fPlanCosts"].ToString()!="")
					{
					model.fPlanCosts=decimal.Parse(dt.Rows[n]["fPlanCosts"].ToString());
					}
					if(dt.Rows[n]["fDescActive"].ToString()!="")
					{
					model.fDescActive=decimal.Parse(dt.Rows[n]["fDescActive"].ToString());
					}
					model.fResponsID=dt.Rows[n]["fResponsID"].ToString();
					model.fResponsName=dt.Rows[n]["fResponsName"].ToString();
					model.fCostsTypeListID=dt.Rows[n]["fCostsTypeListID"].ToString();
					model.fCostsTypeListName=dt.Rows[n]["fCostsTypeListName"].ToString();
					model.fPartID=dt.Rows[n]["fPartID"].ToString();
					// The four columns from fInfactCosts to fGoalPc follow the same
					// guard-then-parse pattern.
					if(dt.Rows[n]["fInfactCosts"].ToString()!="")
					{
					model.fInfactCosts=decimal.Parse(dt.Rows[n]["fInfactCosts"].ToString());
					}
					if(dt.Rows[n]["fInfactPc"].ToString()!="")
					{
					model.fInfactPc=decimal.Parse(dt.Rows[n]["fInfactPc"].ToString());
					}
					if(dt.Rows[n]["fPlanPc"].ToString()!="")
					{
					model.fPlanPc=decimal.Parse(dt.Rows[n]["fPlanPc"].ToString());
					}
					if(dt.Rows[n]["fGoalPc"].ToString()!="")
					{
					model.fGoalPc=decimal.Parse(dt.Rows[n]["fGoalPc"].ToString());
					}
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fPcCause=dt.Rows[n]["fPcCause"].ToString();
					// If fDatetime holds a DateTime, the copied text uses the current culture's
					// date format.
					model.fDatetime=dt.Rows[n]["fDatetime"].ToString();
					// Whole-number parse; text with a decimal part such as "1.0" throws rather
					// than rounding.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
					model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
					model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					// Rows are added in the order they appear in the table.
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
			// Same as GetList with an empty filter and _blnSyn false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
