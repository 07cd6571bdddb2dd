/*
 * A business layer for answer records that forwards each call to the ItblAnswer data-access object
 * created by DALFactory. The overloads without _blnSyn pass false, and the model-list methods map
 * the first table returned by GetList into Model.tblAnswer objects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.DBUtility;//Please add references
namespace BELVATRA.BLL
{
	public class tblAnswer:MarshalByRefObject
	{
		/// <summary>
		/// Created once per instance by the factory; every method of the class delegates to it.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblAnswer dal=BELVATRA.DALFactory.DataAccess.CreatetblAnswer();
		public tblAnswer()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fAnswerID)
		{
			return dal.Exists(fAnswerID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblAnswer model)
		{
			// Passes false as the sync flag, as the other overloads without _blnSyn do; what the
			// flag changes is decided by the data-access implementation.
			return dal.Add(model,false);
		}
        /// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblAnswer model,bool _blnSyn)
		{
            return dal.Add(model,_blnSyn);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblAnswer model)
		{
			return dal.Update(model,false);
		}
        /// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblAnswer model,bool _blnSyn)
		{
            return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fAnswerID)
		{
			
			return dal.Delete(fAnswerID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fAnswerIDlist )
		{
            // The ID list is passed on as one string, in the format the data-access implementation
            // expects.
            return dal.DeleteList(fAnswerIDlist);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblAnswer GetModel(string fAnswerID)
		{
			
			return dal.GetModel(fAnswerID,false);
		}
        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblAnswer GetModel(string fAnswerID,bool _blnSyn)
		{
            return dal.GetModel(fAnswerID,_blnSyn);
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
		public DataSet GetList(string strWhere, bool _blnSyn)
		{
            return dal.GetList(strWhere,_blnSyn);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// This overload has no sync flag and hands Top, the condition and the order text
			// straight through.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblAnswer> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only Tables[0] of the result is converted.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblAnswer> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblAnswer> DataTableToList(DataTable dt)
		{
			// An empty table gives an empty list, never null.
			List<BELVATRA.Model.tblAnswer> modelList = new List<BELVATRA.Model.tblAnswer>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblAnswer model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblAnswer();
					// The indexer returns DBNull rather than null for NULL cells, so these checks
					// pass and a NULL becomes an empty string through ToString. A column absent
					// from dt throws, so dt needs all ten columns.
					if(dt.Rows[n]["fAnswerID"]!=null)
					{
						model.fAnswerID=dt.Rows[n]["fAnswerID"].ToString();
					}
					if(dt.Rows[n]["fQuestionZT"]!=null)
					{
						model.fQuestionZT=dt.Rows[n]["fQuestionZT"].ToString();
					}
					if(dt.Rows[n]["fQuestionID"]!=null)
					{
						model.fQuestionID=dt.Rows[n]["fQuestionID"].ToString();
					}
					if(dt.Rows[n]["fAnswerTxt"]!=null)
					{
						model.fAnswerTxt=dt.Rows[n]["fAnswerTxt"].ToString();
					}
					// Numeric fields are set only when the text is non-empty, so a NULL keeps the
					// model's default. A non-numeric value makes int.Parse throw out of the whole
					// conversion.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					if(dt.Rows[n]["fQuestionTxt"]!=null)
					{
						model.fQuestionTxt=dt.Rows[n]["fQuestionTxt"].ToString();
					}
					if(dt.Rows[n]["fSyncLastModifyDate"]!=null)
					{
						model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					}
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					if(dt.Rows[n]["fSyncDate"]!=null)
					{
						model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					}
					if(dt.Rows[n]["fQuestionFormat"]!=null)
					{
						model.fQuestionFormat=dt.Rows[n]["fQuestionFormat"].ToString();
					}
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有数据
		/// </summary>
		public DataSet GetAllList()
		{
            // Goes through GetList(string), so the condition is empty and the sync flag is false.
            return GetList("");
		}

		#endregion  BasicMethod
	}
}
