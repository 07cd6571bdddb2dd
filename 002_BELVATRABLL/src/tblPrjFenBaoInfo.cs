/*
 * Handles subcontract line items for projects, each identified by a single string ID, and passes
 * every write and query to a data-access object obtained from a factory. Methods called without a
 * sync flag pass false to the data-access layer. GetModelList takes the first table of the
 * returned DataSet and hands it to DataTableToList. That method copies text columns as strings,
 * parses price and quantity columns as decimal and parses sort and sync status as int, but only
 * when the cell text is non-empty. Deriving from MarshalByRefObject lets callers across
 * application domain boundaries use an instance by reference.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	public class tblPrjFenBaoInfo :MarshalByRefObject
	{
		/// <summary>
		/// Made by the factory once per instance at field initialization, then used by every
		/// method.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblPrjFenBaoInfo dal=BELVATRA.DALFactory.DataAccess.CreatetblPrjFenBaoInfo();
		public tblPrjFenBaoInfo()
		{}
		#region  Method
		public bool Exists(string fFenBaoInfoID)
		{
			return dal.Exists(fFenBaoInfoID);
		}
		public bool Add(BELVATRA.Model.tblPrjFenBaoInfo model)
		{
			return dal.Add(model, false);
		}
		public bool Add(BELVATRA.Model.tblPrjFenBaoInfo model, bool _blnSyn)
		{
			return dal.Add(model, _blnSyn);
		}
		public bool Update(BELVATRA.Model.tblPrjFenBaoInfo model)
		{
			return dal.Update(model, false);
		}
		public bool Update(BELVATRA.Model.tblPrjFenBaoInfo model, bool _blnSyn)
		{
			return dal.Update(model, _blnSyn);
		}
		public bool Delete(string fFenBaoInfoID)
		{
			
			return dal.Delete(fFenBaoInfoID);
		}
		/// <summary>
		/// The ID list string is forwarded as-is, so its format is whatever the data-access layer
		/// expects.
		/// </summary>
		public bool DeleteList(string fFenBaoInfoIDlist )
		{
			return dal.DeleteList(fFenBaoInfoIDlist );
		}
		public BELVATRA.Model.tblPrjFenBaoInfo GetModel(string fFenBaoInfoID)
		{
			
			return dal.GetModel(fFenBaoInfoID, false);
		}
		public BELVATRA.Model.tblPrjFenBaoInfo GetModel(string fFenBaoInfoID, bool _blnSyn)
		{

			return dal.GetModel(fFenBaoInfoID, _blnSyn);
		}
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere, false);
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
			// The top-N query has no sync flag and reaches a separate data-access overload.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPrjFenBaoInfo> GetModelList(string strWhere)
		{
			// Tables[0] must exist and carry every column read in DataTableToList, or indexing
			// throws.
			DataSet ds = dal.GetList(strWhere, false);
			return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPrjFenBaoInfo> GetModelList(string strWhere,bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// Builds a fresh model per row in table order. An empty table returns an empty list.
		/// </summary>
		public List<BELVATRA.Model.tblPrjFenBaoInfo> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblPrjFenBaoInfo> modelList = new List<BELVATRA.Model.tblPrjFenBaoInfo>();
			int rowsCount = dt.Rows.Count;
			if(rowsCount>0)
			{
				BELVATRA.Model.tblPrjFenBaoInfo model;
				for (int n=0;n<rowsCount;n++)
				{
					model=new BELVATRA.Model.tblPrjFenBaoInfo();
					model.fFenBaoInfoID=dt.Rows[n]["fFenBaoInfoID"].ToString();
					model.fFenBaoID=dt.Rows[n]["fFenBaoID"].ToString();
					model.fItemName=dt.Rows[n]["fItemName"].ToString();
					model.fPrjNb=dt.Rows[n]["fPrjNb"].ToString();
					model.fPrjName=dt.Rows[n]["fPrjName"].ToString();
					model.fSpec=dt.Rows[n]["fSpec"].ToString();
					model.fType=dt.Rows[n]["fType"].ToString();
					model.fUnit=dt.Rows[n]["fUnit"].ToString();
					// A DBNull cell gives "", so parsing is skipped and the property keeps the
					// model's default. Text "12.5" parses to 12.5m under a culture that uses "."
					// as the decimal separator, and non-numeric text throws FormatException. The
					// same rule applies to each price column below.
					if(dt.Rows[n]["fNumber"].ToString()!="")
					{
						model.fNumber=decimal.Parse(dt.Rows[n]["fNumber"].ToString());
					}
					if(dt.Rows[n]["fPersonPrice"].ToString()!="")
					{
						model.fPersonPrice=decimal.Parse(dt.Rows[n]["fPersonPrice"].ToString());
					}
					if(dt.Rows[n]["fPrimaryPrice"].ToString()!="")
					{
						model.fPrimaryPrice=decimal.Parse(dt.Rows[n]["fPrimaryPrice"].ToString());
					}
					if(dt.Rows[n]["fFucaiPrice"].ToString()!="")
					{
						model.fFucaiPrice=decimal.Parse(dt.Rows[n]["fFucaiPrice"].ToString());
					}
					if(dt.Rows[n]["fWastePrice"].ToString()!="")
					{
						model.fWastePrice=decimal.Parse(dt.Rows[n]["fWastePrice"].ToString());
					}
					if(dt.Rows[n]["fMachinePrice"].ToString()!="")
					{
						model.fMachinePrice=decimal.Parse(dt.Rows[n]["fMachinePrice"].ToString());
					}
					// The total is read from its own column as stored and is not computed here
					// from the other prices.
					if(dt.Rows[n]["fSumPrice"].ToString()!="")
					{
						model.fSumPrice=decimal.Parse(dt.Rows[n]["fSumPrice"].ToString());
					}
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
					// The sort order is parsed as int under the same rule, so "3" becomes 3 and an
					// empty cell is skipped.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					// Kept as a string and not converted to a boolean.
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					model.fFenBaoType=dt.Rows[n]["fFenBaoType"].ToString();
				
				// The sync columns follow the same rules: the dates stay strings, and the status
				// is parsed only when it is non-empty.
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
			// Uses this class's GetList(string) with an empty filter, so the sync flag is false.
			return GetList("");
		}

		#endregion  Method
	}
}
