/*
 * Business-logic wrapper for pact records. Every call is forwarded to a data-access object
 * obtained from the DAL factory, and query results are turned into model lists. Overloads without
 * the boolean flag pass false to the DAL, so only the flag-taking forms can pass true.
 * GetModelList runs the DAL's GetList and hands the first table to DataTableToList, which copies
 * each row column by column into a new model. Deriving from MarshalByRefObject lets remoting
 * clients call an instance by reference across application-domain boundaries.
 */
using System;
using System.Data;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using System.Collections.Generic;
using BELVATRA.Model;

namespace BELVATRA.BLL
{
	/// <summary>
	/// tblPact
	/// </summary>
	public class tblPact:MarshalByRefObject
	{
		/// <summary>
		/// Created once per instance at construction. Every method below delegates to it, so the
		/// concrete data-access behaviour is whatever the factory returns.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblPact dal=BELVATRA.DALFactory.DataAccess.CreatetblPact();
		public tblPact()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fPactID)
		{
			return dal.Exists(fPactID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblPact model)
		{
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPact model,bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblPact model)
		{
			return dal.Update(model,false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPact model,bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fPactID)
		{
			
			return dal.Delete(fPactID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fPactIDlist )
		{
			// The whole list string goes to the DAL as is; its expected format is set by the
			// data-access implementation, not here.
			return dal.DeleteList(fPactIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblPact GetModel(string fPactID)
		{
			
			return dal.GetModel(fPactID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPact GetModel(string fPactID,bool _blnSyn)
        {

            return dal.GetModel(fPactID, _blnSyn);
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
        public DataSet GetList(string strWhere,bool _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Top, the filter and the order text go to the DAL unchanged; this overload takes no
			// flag at all.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPact> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only the first table of the returned DataSet is read; a DataSet with no tables makes
			// Tables[0] throw IndexOutOfRangeException.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPact> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 将传入的DataTable转化为List集合
		/// </summary>
		public List<BELVATRA.Model.tblPact> DataTableToList(DataTable dt)
		{
			// An empty table returns this empty list, not null; a null table throws when dt.Rows
			// is read.
			List<BELVATRA.Model.tblPact> modelList = new List<BELVATRA.Model.tblPact>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblPact model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblPact();
					model.fPactID=dt.Rows[n]["fPactID"].ToString();
					model.fPactNb=dt.Rows[n]["fPactNb"].ToString();
					model.fPactName=dt.Rows[n]["fPactName"].ToString();
					model.fPactTypeID=dt.Rows[n]["fPactTypeID"].ToString();
					model.fClientID=dt.Rows[n]["fClientID"].ToString();
					model.fClientName=dt.Rows[n]["fClientName"].ToString();
					// DBNull.ToString() yields an empty string, so a null money cell skips the
					// parse and leaves the model property at its default; non-numeric text makes
					// decimal.Parse throw FormatException.
					if(dt.Rows[n]["fMoney"].ToString()!="")
					{
						model.fMoney=decimal.Parse(dt.Rows[n]["fMoney"].ToString());
					}
					if(dt.Rows[n]["fMoneyYS"].ToString()!="")
					{
						model.fMoneyYS=decimal.Parse(dt.Rows[n]["fMoneyYS"].ToString());
					}
					// Date columns mapped to string properties are copied as text, in whatever
					// format ToString gives for the cell value.
					model.fDate=dt.Rows[n]["fDate"].ToString();
					model.fDateEnd=dt.Rows[n]["fDateEnd"].ToString();
					model.fQianYue=dt.Rows[n]["fQianYue"].ToString();
					model.fQianYueClient=dt.Rows[n]["fQianYueClient"].ToString();
					model.fTiaoKuan=dt.Rows[n]["fTiaoKuan"].ToString();
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fAttachmentType=dt.Rows[n]["fAttachmentType"].ToString();
					// The empty-text test only screens out DBNull; a non-null cell is cast
					// directly to byte[], so the column must hold binary data or the cast throws
					// InvalidCastException.
					if(dt.Rows[n]["fAttachment"].ToString()!="")
					{
						model.fAttachment=(Byte[])dt.Rows[n]["fAttachment"];
					}
					model.fMgrUserID=dt.Rows[n]["fMgrUserID"].ToString();
					model.fMgrUserName=dt.Rows[n]["fMgrUserName"].ToString();
					model.fMgrUserListID=dt.Rows[n]["fMgrUserListID"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					// A DBNull cell gives "" and the block is skipped, leaving fWriteTime unset;
					// otherwise the text is parsed back into a DateTime.
					if(dt.Rows[n]["fWriteTime"].ToString()!="")
					{
						model.fWriteTime=DateTime.Parse(dt.Rows[n]["fWriteTime"].ToString());
					}
					if(dt.Rows[n]["fUpdateTime"].ToString()!="")
					{
						model.fUpdateTime=DateTime.Parse(dt.Rows[n]["fUpdateTime"].ToString());
					}
					model.fState=dt.Rows[n]["fState"].ToString();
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
        /// 获得一个集合对象
        /// </summary>
        public DataSet GetAllList()
        {
            // Passes an empty filter with the flag false; which rows an empty filter returns is
            // decided by the DAL's GetList.
            return GetList("");
        }
		#endregion  BasicMethod
	}
}
