/*
 * Wraps a data-access object for menu records and offers existence checks, add, update, delete,
 * single-record and list queries, each forwarding straight to it. Each one-argument overload calls
 * its data-access counterpart with false as the extra flag, and each two-argument overload passes
 * the caller's flag through unchanged. GetModelList runs the same list query and turns the first
 * table of the returned DataSet into model objects through DataTableToList, which copies each
 * column by name. The class derives from MarshalByRefObject, so code in another application domain
 * reaches an instance through a proxy instead of a copy.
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
	/// 业务逻辑类TWFMenu 的摘要说明。
	/// </summary>
	public class TWFMenu : MarshalByRefObject
	{
		/// <summary>
		/// Created once per instance by the factory when the object is built; every method below
		/// goes through this same object and none replaces it.
		/// </summary>
		private readonly BELVATRA.IDAL.ITWFMenu dal=BELVATRA.DALFactory.DataAccess.CreateTWFMenu();
		public TWFMenu()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fMenuNb)
		{
			return dal.Exists(fMenuNb);
		}

        /// <summary>
        /// 增加一条本地数据
        /// </summary>
		public bool Add(BELVATRA.Model.TWFMenu model)
		{
			// Same as Add(model, false); what the flag changes is decided by the data layer.
			return dal.Add(model,false);
		}		
		/// <summary>
		/// 增加一条记录
		/// </summary>
        public bool Add(BELVATRA.Model.TWFMenu model, bool _blnSyn)
		{
			// The data layer's result is returned as is; model is not checked here, so a null
			// model reaches the data layer unchanged.
			return dal.Add(model,_blnSyn);
		}

        /// <summary>
        /// 更新一条本地数据
        /// </summary>
        public bool Update(BELVATRA.Model.TWFMenu model)
		{
			return dal.Update(model,false);
		}

		/// <summary>
		/// 更新一条记录
		/// </summary>
        public bool Update(BELVATRA.Model.TWFMenu model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条本地数据
		/// </summary>
		public bool Delete(string fMenuNb)
		{
			return dal.Delete(fMenuNb);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fMenuNblist )
		{
			// The list string is handed over untouched, so its format, such as how several keys
			// are separated, is set by the data layer.
			return dal.DeleteList(fMenuNblist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.TWFMenu GetModel(string fMenuNb)
		{
			// Passes false like the other one-argument overloads; what comes back when no record
			// matches depends on the data layer.
			return dal.GetModel(fMenuNb,false);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
		public BELVATRA.Model.TWFMenu GetModel(string fMenuNb, bool _blnSyn)
		{
			return dal.GetModel(fMenuNb,_blnSyn);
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
			// Unlike the other list queries this one carries no flag; Top, the filter and the
			// ordering text go straight to the data layer.
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
        /// 得到本地一个对象实体
        /// </summary>
        public List<BELVATRA.Model.TWFMenu> GetModelList(string strWhere)
        {
            // The returned DataSet must hold at least one table; only Tables[0] is converted and
            // any further tables are ignored.
            DataSet ds = dal.GetList(strWhere,false);
            return DataTableToList(ds.Tables[0]); 
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public List<BELVATRA.Model.TWFMenu> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]); 
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TWFMenu> DataTableToList(DataTable dt)
        {
            // A fresh list is built on each call; an empty table skips the loop and yields an
            // empty list, never null.
            List<BELVATRA.Model.TWFMenu> modelList = new List<BELVATRA.Model.TWFMenu>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.TWFMenu model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.TWFMenu();
                    // Every column named below must exist in dt, because indexing a DataRow by a
                    // missing column name throws. A database NULL is stored as DBNull, whose
                    // ToString is the empty string, so text fields receive "" instead of null.
                    model.fMenuNb = dt.Rows[n]["fMenuNb"].ToString();
                    model.fMenuName = dt.Rows[n]["fMenuName"].ToString();
                    model.fIsSubMenu = dt.Rows[n]["fIsSubMenu"].ToString();
                    model.fIsShow = dt.Rows[n]["fIsShow"].ToString();
                    model.fIsShowModule = dt.Rows[n]["fIsShowModule"].ToString();
                    model.fIsCommission = dt.Rows[n]["fIsCommission"].ToString();
                    model.fAddress = dt.Rows[n]["fAddress"].ToString();
                    model.fTarget = dt.Rows[n]["fTarget"].ToString();
                    model.fDllName = dt.Rows[n]["fDllName"].ToString();
                    model.fFormName = dt.Rows[n]["fFormName"].ToString();
                    model.fParam1 = dt.Rows[n]["fParam1"].ToString();
                    model.fParam2 = dt.Rows[n]["fParam2"].ToString();
                    model.fPID = dt.Rows[n]["fPID"].ToString();
                    model.fImageDefault = dt.Rows[n]["fImageDefault"].ToString();
                    model.fImageSelect = dt.Rows[n]["fImageSelect"].ToString();
                    model.fFooterHtml = dt.Rows[n]["fFooterHtml"].ToString();
                    model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
                    // Numeric and image columns are set only when their text is not empty, so a
                    // NULL leaves the property at the value a new model starts with; a stored 7
                    // reads as "7" and parses to 7.
                    if (dt.Rows[n]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    if (dt.Rows[n]["fImageDefaultImg"].ToString() != "")
                    {
                        // A byte array's ToString gives its type name, not "", so a non-null image
                        // passes the test and is cast back to the array.
                        model.fImageDefaultImg = (byte[])dt.Rows[n]["fImageDefaultImg"];
                    }
                    if (dt.Rows[n]["fImageSelectImg"].ToString() != "")
                    {
                        model.fImageSelectImg = (byte[])dt.Rows[n]["fImageSelectImg"];
                    }
                    // The 102, 103 and 104 skin groups are read the same way, each with a PID, two
                    // images, a DLL name and a form name; only the 102 group also has a background
                    // colour column.
                    model.fSkinPID_102 = dt.Rows[n]["fSkinPID_102"].ToString();
                    if (dt.Rows[n]["fSkinImageDefaultImg_102"].ToString() != "")
                    {
                        model.fSkinImageDefaultImg_102 = (byte[])dt.Rows[n]["fSkinImageDefaultImg_102"];
                    }
                    if (dt.Rows[n]["fSkinImageSelectImg1_102"].ToString() != "")
                    {
                        model.fSkinImageSelectImg1_102 = (byte[])dt.Rows[n]["fSkinImageSelectImg1_102"];
                    }
                    model.fSkinDllName_102 = dt.Rows[n]["fSkinDllName_102"].ToString();
                    model.fSkinFormName_102 = dt.Rows[n]["fSkinFormName_102"].ToString();
                    model.fSkinBgColor_102 = dt.Rows[n]["fSkinBgColor_102"].ToString();
                    model.fSkinPID_103 = dt.Rows[n]["fSkinPID_103"].ToString();
                    if (dt.Rows[n]["fSkinImageDefaultImg_103"].ToString() != "")
                    {
                        model.fSkinImageDefaultImg_103 = (byte[])dt.Rows[n]["fSkinImageDefaultImg_103"];
                    }
                    if (dt.Rows[n]["fSkinImageSelectImg1_103"].ToString() != "")
                    {
                        model.fSkinImageSelectImg1_103 = (byte[])dt.Rows[n]["fSkinImageSelectImg1_103"];
                    }
                    model.fSkinDllName_103 = dt.Rows[n]["fSkinDllName_103"].ToString();
                    model.fSkinFormName_103 = dt.Rows[n]["fSkinFormName_103"].ToString();
                    model.fSkinPID_104 = dt.Rows[n]["fSkinPID_104"].ToString();
                    if (dt.Rows[n]["fSkinImageDefaultImg_104"].ToString() != "")
                    {
                        model.fSkinImageDefaultImg_104 = (byte[])dt.Rows[n]["fSkinImageDefaultImg_104"];
                    }
                    if (dt.Rows[n]["fSkinImageSelectImg1_104"].ToString() != "")
                    {
                        model.fSkinImageSelectImg1_104 = (byte[])dt.Rows[n]["fSkinImageSelectImg1_104"];
                    }
                    model.fSkinDllName_104 = dt.Rows[n]["fSkinDllName_104"].ToString();
                    model.fSkinFormName_104 = dt.Rows[n]["fSkinFormName_104"].ToString();
                    // The sync columns close each row; fSyncRecordStatus follows the same
                    // empty-check-then-int.Parse rule as fSort.
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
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
            // Calls GetList with an empty filter, which passes false on to the data layer; which
            // rows come back depends on how the data layer treats an empty filter.
            return GetList("");
        }
	}
}
