/*
 * Menu configuration records are passed to the data-access object returned by
 * DataAccess.Createtwfmenu_out, and each public method makes one forwarding call. Overloads
 * without _blnSyn supply false for it, and GetModelList converts the first table of the returned
 * DataSet into models through DataTableToList. That mapping holds the only logic here. It parses
 * seven integer columns when their text is not empty: the five FIs flags, belongto and
 * fSyncRecordStatus. All other columns, FSort included, are copied as strings.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;
using BELVATRA.Common;

namespace BELVATRA.BLL
{
	/// <summary>
	///工作浏览器配置信息
	/// </summary>
	public class twfmenu_out : System.MarshalByRefObject
	{
		/// <summary>
		/// Readonly and filled by the field initializer, so every call on one instance reaches the
		/// same data-access object.
		/// </summary>
		private readonly Itwfmenu_out dal=DataAccess.Createtwfmenu_out();
		public twfmenu_out()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string FGID)
		{
			// The FGID key is forwarded unchanged; this class does not check its format.
			return dal.Exists(FGID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.twfmenu_out model)
		{
			return dal.Add(model , false);
		}


        /// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.twfmenu_out model, bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.twfmenu_out model)
		{
			return dal.Update(model , false);
		}

        /// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.twfmenu_out model, bool _blnSyn)
		{
			return dal.Update(model , _blnSyn);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string FGID)
		{
			
			return dal.Delete(FGID);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string FGIDlist )
		{
			return dal.DeleteList(FGIDlist );
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.twfmenu_out GetModel(string FGID)
		{
			
			return dal.GetModel(FGID , false);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.twfmenu_out GetModel(string FGID, bool _blnSyn)
		{
			
			return dal.GetModel(FGID , _blnSyn);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere , false);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere, bool _blnSyn)
		{
			return dal.GetList(strWhere , _blnSyn);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
            // The only GetList overload with no _blnSyn argument; Top, the filter and the order
            // text go through as given.
            return dal.GetList(Top, strWhere, filedOrder);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.twfmenu_out> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere , false);
			// Needs the DataSet to contain at least one table; only Tables[0] is mapped.
			return DataTableToList(ds.Tables[0]);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.twfmenu_out> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere , _blnSyn);
			return DataTableToList(ds.Tables[0]);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.twfmenu_out> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.twfmenu_out> modelList = new List<BELVATRA.Model.twfmenu_out>();
			int rowsCount = dt.Rows.Count;
			// An empty table returns an empty list without entering the loop.
			if (rowsCount > 0)
			{
				BELVATRA.Model.twfmenu_out model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new BELVATRA.Model.twfmenu_out();
                    // Every column is looked up by name on each read, so the query must return all
                    // of them or the DataRow indexer throws.
                    model.FGID = dt.Rows[n]["FGID"].ToString();
					model.FUpdateUserGID=dt.Rows[n]["FUpdateUserGID"].ToString();
					model.FUpdateUserName=dt.Rows[n]["FUpdateUserName"].ToString();
					model.FUpdateTime=dt.Rows[n]["FUpdateTime"].ToString();
					model.FSyncTime=dt.Rows[n]["FSyncTime"].ToString();
					// Flag-like columns are stored as ints: "1" gives 1, a DBNull reads as "" and
					// is skipped, and a non-integer such as "True" makes int.Parse throw and stops
					// the conversion.
					if(dt.Rows[n]["FIsSystem"].ToString()!="")
					{
					model.FIsSystem=int.Parse(dt.Rows[n]["FIsSystem"].ToString());
					}
					if(dt.Rows[n]["FIsUse"].ToString()!="")
					{
					model.FIsUse=int.Parse(dt.Rows[n]["FIsUse"].ToString());
					}
					if(dt.Rows[n]["FIsShow"].ToString()!="")
					{
					model.FIsShow=int.Parse(dt.Rows[n]["FIsShow"].ToString());
					}
					if(dt.Rows[n]["FIsShowModule"].ToString()!="")
					{
					model.FIsShowModule=int.Parse(dt.Rows[n]["FIsShowModule"].ToString());
					}
					if(dt.Rows[n]["FIsCommission"].ToString()!="")
					{
					  model.FIsCommission=int.Parse(dt.Rows[n]["FIsCommission"].ToString());
				    }
					// Address, code, target and the ten parameter columns are plain text; nothing
					// here interprets them.
					model.FAddress=dt.Rows[n]["FAddress"].ToString();
					model.FCode=dt.Rows[n]["FCode"].ToString();
					model.FTarget=dt.Rows[n]["FTarget"].ToString();
					model.FDllName=dt.Rows[n]["FDllName"].ToString();
					model.FFormName=dt.Rows[n]["FFormName"].ToString();
					model.FParam1=dt.Rows[n]["FParam1"].ToString();
					model.FParam2=dt.Rows[n]["FParam2"].ToString();
					model.FParam3=dt.Rows[n]["FParam3"].ToString();
					model.FParam4=dt.Rows[n]["FParam4"].ToString();
					model.FParam5=dt.Rows[n]["FParam5"].ToString();
					model.FParam6=dt.Rows[n]["FParam6"].ToString();
					model.FParam7=dt.Rows[n]["FParam7"].ToString();
					model.FName=dt.Rows[n]["FName"].ToString();
					model.FParam8=dt.Rows[n]["FParam8"].ToString();
					model.FParam9=dt.Rows[n]["FParam9"].ToString();
					model.FParam10=dt.Rows[n]["FParam10"].ToString();
					model.FPID=dt.Rows[n]["FPID"].ToString();
					model.FImageDefault=dt.Rows[n]["FImageDefault"].ToString();
					model.FImageSelect=dt.Rows[n]["FImageSelect"].ToString();
					model.FFooterHtml = dt.Rows[n]["FFooterHtml"].ToString();
					model.FMenuType=dt.Rows[n]["FMenuType"].ToString();
					// belongto uses the same empty check, so a null cell leaves the model's own
					// value in place.
					if(dt.Rows[n]["belongto"].ToString()!="")
					{
					model.belongto=int.Parse(dt.Rows[n]["belongto"].ToString());
					}
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					model.FState=dt.Rows[n]["FState"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
					model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					model.FMero=dt.Rows[n]["FMero"].ToString();
					// FSort is copied as text, not parsed, so an empty or non-numeric value is
					// kept as it is and parsing cannot fail for it.
					model.FSort=dt.Rows[n]["FSort"].ToString();
					model.FWriteUserGID=dt.Rows[n]["FWriteUserGID"].ToString();
					model.FWriteUserName=dt.Rows[n]["FWriteUserName"].ToString();
					model.FWriteTime=dt.Rows[n]["FWriteTime"].ToString();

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
			// Goes through GetList(string), so false is passed as the flag.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
