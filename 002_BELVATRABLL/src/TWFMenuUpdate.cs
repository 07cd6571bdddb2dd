/*
 * Passes menu update records between callers and a factory-made data-access object, keyed by the
 * pair fClientNb and fMenuNb. Exists, Delete and GetModel take both parts of that key. DeleteList
 * takes one fClientNb with a fMenuNblist string and forwards them as given. Read and write
 * overloads without _blnSyn send false, and the others forward the caller's flag. GetModelList
 * runs GetList and converts the first table of the result with DataTableToList, which maps each
 * row to a model.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// TWFMenuUpdate
	/// </summary>
	public class TWFMenuUpdate :System.MarshalByRefObject
	{
		/// <summary>
		/// One data-access object per instance, created at field initialisation and used by every
		/// method.
		/// </summary>
		private readonly BELVATRA.IDAL.ITWFMenuUpdate dal=BELVATRA.DALFactory.DataAccess.CreateTWFMenuUpdate();
		public TWFMenuUpdate()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fClientNb,string fMenuNb)
		{
			// Both key parts are forwarded in this order: fClientNb first, then fMenuNb.
			return dal.Exists(fClientNb,fMenuNb);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.TWFMenuUpdate model)
		{
			// Same as the two-argument Add with _blnSyn set to false.
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.TWFMenuUpdate model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.TWFMenuUpdate model)
		{
            return dal.Update(model, false);
		}
         /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.TWFMenuUpdate model,bool _blnSyn)
        {
            return dal.Update(model,_blnSyn);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fClientNb,string fMenuNb)
		{
			return dal.Delete(fClientNb,fMenuNb);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fClientNb,string fMenuNblist )
		{
			// The fMenuNblist string is not split or checked here. It goes to the data layer as
			// one value together with a single fClientNb.
			return dal.DeleteList(fClientNb,fMenuNblist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.TWFMenuUpdate GetModel(string fClientNb,string fMenuNb)
		{
			// Equivalent to the three-argument GetModel with _blnSyn set to false.
			return dal.GetModel(fClientNb,fMenuNb,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.TWFMenuUpdate GetModel(string fClientNb, string fMenuNb, bool _blnSyn)
        {
            return dal.GetModel(fClientNb, fMenuNb, _blnSyn);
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
		public List<BELVATRA.Model.TWFMenuUpdate> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only the first table of the DataSet is converted, and the DataSet must contain at
			// least one table.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TWFMenuUpdate> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TWFMenuUpdate> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.TWFMenuUpdate> modelList = new List<BELVATRA.Model.TWFMenuUpdate>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.TWFMenuUpdate model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.TWFMenuUpdate();
					// Each named column must exist in the table or the row indexer throws. Most
					// columns are copied as text through ToString, so a null cell becomes an empty
					// string rather than null.
					model.fClientNb=dt.Rows[n]["fClientNb"].ToString();
					model.fMenuNb=dt.Rows[n]["fMenuNb"].ToString();
					model.fMenuName=dt.Rows[n]["fMenuName"].ToString();
					model.fIsSubMenu=dt.Rows[n]["fIsSubMenu"].ToString();
					model.fIsShow=dt.Rows[n]["fIsShow"].ToString();
					model.fIsShowModule=dt.Rows[n]["fIsShowModule"].ToString();
					model.fIsCommission=dt.Rows[n]["fIsCommission"].ToString();
					model.fAddress=dt.Rows[n]["fAddress"].ToString();
					model.fTarget=dt.Rows[n]["fTarget"].ToString();
					model.fDllName=dt.Rows[n]["fDllName"].ToString();
					model.fFormName=dt.Rows[n]["fFormName"].ToString();
					model.fParam1=dt.Rows[n]["fParam1"].ToString();
					model.fParam2=dt.Rows[n]["fParam2"].ToString();
					model.fPID=dt.Rows[n]["fPID"].ToString();
					model.fImageDefault=dt.Rows[n]["fImageDefault"].ToString();
					model.fImageSelect=dt.Rows[n]["fImageSelect"].ToString();
					model.fFooterHtml=dt.Rows[n]["fFooterHtml"].ToString();
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					// fSort and fSyncRecordStatus are the only numeric fields here, and each is
					// parsed only when its text is non-empty. For example, "5" becomes 5, while an
					// empty cell leaves the model's default.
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
					modelList.Add(model);
				}
			}
			// Zero rows give an empty list, never null.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Same as GetList("") and so as dal.GetList("", false).
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
