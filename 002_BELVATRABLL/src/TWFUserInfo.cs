/*
 * Business-layer access to user records: each operation forwards to the ITWFUserInfo object that
 * DataAccess.CreateTWFUserInfo returns. The overloads without _blnSyn pass false for it, so a
 * caller picks the flag only through the two-argument forms. The list methods fetch a DataSet from
 * the data layer and hand its first table to DataTableToList. That method copies every row, column
 * by column, into a Model.TWFUserInfo. Deriving from MarshalByRefObject lets an instance be used
 * by reference across application-domain boundaries.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.DALFactory;
using BELVATRA.IDAL;
using BELVATRA.DBUtility;
using BELVATRA.Model;

namespace BELVATRA.BLL
{
    public class TWFUserInfo : MarshalByRefObject
	{
		/// <summary>
		/// Created as part of construction, so an error from the factory surfaces when the object
		/// is built. Every method below goes through this one instance.
		/// </summary>
		private readonly BELVATRA.IDAL.ITWFUserInfo dal=BELVATRA.DALFactory.DataAccess.CreateTWFUserInfo();
		public TWFUserInfo()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fUserNb)
		{
			return dal.Exists(fUserNb);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.TWFUserInfo model)
		{
            // Same as the two-argument Add with _blnSyn set to false; Update, GetModel,
            // GetModelLog, GetList and GetModelList follow the same pattern.
            return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.TWFUserInfo model, bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.TWFUserInfo model)
        {
            return dal.Update(model,false);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.TWFUserInfo model, bool _blnSyn)
        {
            return dal.Update(model,_blnSyn);
        }
        /// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fUserNb)
		{			
			return dal.Delete(fUserNb);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fUserNblist )
		{
			return dal.DeleteList(fUserNblist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.TWFUserInfo GetModel(string fUserNb)
		{
			
			return dal.GetModel(fUserNb,false);
		}
        /// <summary>
        /// 得到一个对象实体通过用户名 [判断用户]
        /// </summary>
        public BELVATRA.Model.TWFUserInfo GetModelLog(string fUserNb)
        {

            // Takes the same argument as GetModel but calls a different data-layer method; which
            // column that method matches is decided there.
            return dal.GetModelLog(fUserNb, false);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.TWFUserInfo GetModel(string fUserNb, bool _blnSyn)
        {

            return dal.GetModel(fUserNb, _blnSyn);
        }
        /// <summary>
        /// 得到一个对象实体通过用户名 [判断用户]
        /// </summary>
        public BELVATRA.Model.TWFUserInfo GetModelLog(string fUserNb,bool _blnSyn)
        {

            return dal.GetModelLog(fUserNb, _blnSyn);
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
			return dal.GetList(strWhere,_blnSyn);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// This overload has no _blnSyn argument and passes the row count, filter and ordering
			// text straight to the data layer.
			return dal.GetList(Top,strWhere,filedOrder);
		}
       /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TWFUserInfo> GetModelList(string strWhere)
        {
            // Only Tables[0] is read, so the data layer must return a DataSet with at least one
            // table.
            DataSet ds = dal.GetList(strWhere,false);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TWFUserInfo> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TWFUserInfo> DataTableToList(DataTable dt)
        {
            // An empty table gives an empty list, not null.
            List<BELVATRA.Model.TWFUserInfo> modelList = new List<BELVATRA.Model.TWFUserInfo>();
            int rowsCount = dt.Rows.Count;
            if(rowsCount > 0)
            {
                BELVATRA.Model.TWFUserInfo model;
                for(int i = 0;i < rowsCount;i ++)
                {
                    model = new BELVATRA.Model.TWFUserInfo();
                    // Text columns are copied with ToString, so a database NULL (DBNull) becomes
                    // an empty string. Reading a column the table lacks throws, so the query must
                    // return every column named here.
                    model.fUserID = dt.Rows[i]["fUserID"].ToString();
                    model.fUserNb = dt.Rows[i]["fUserNb"].ToString();
                    model.fUserName = dt.Rows[i]["fUserName"].ToString();
                    model.fPwd = dt.Rows[i]["fPwd"].ToString();
                    model.fPartID = dt.Rows[i]["fPartID"].ToString();
                    model.fDutyID = dt.Rows[i]["fDutyID"].ToString();
                    model.fMobile = dt.Rows[i]["fMobile"].ToString();
                    model.fTel = dt.Rows[i]["fTel"].ToString();
                    model.fEmail = dt.Rows[i]["fEmail"].ToString();
                    // DBNull.ToString() is empty, so a NULL photo is skipped and the model keeps
                    // its default. A non-null value must really be a byte array for the cast to
                    // work.
                    if (dt.Rows[i]["fPhoto"].ToString() != "")
                    {
                        model.fPhoto = (byte[])dt.Rows[i]["fPhoto"];
                    }
                    model.fAddress = dt.Rows[i]["fAddress"].ToString();
                    model.fMero = dt.Rows[i]["fMero"].ToString();
                    model.fState = dt.Rows[i]["fState"].ToString();
                    if (dt.Rows[i]["fSkinColor"].ToString() != "")
                    {
                        // Whole-number columns are parsed from their text. A stored 3 gives "3"
                        // and then 3, while NULL gives "" and no assignment is made. Text that is
                        // not a valid integer makes int.Parse throw, which ends the whole
                        // conversion.
                        model.fSkinColor = int.Parse(dt.Rows[i]["fSkinColor"].ToString());
                    }
                    model.fSign = dt.Rows[i]["fSign"].ToString();
                    model.fQQ = dt.Rows[i]["fQQ"].ToString();
                    if (dt.Rows[i]["fTitlePhoto"].ToString() != "")
                    {
                        model.fTitlePhoto = (byte[])dt.Rows[i]["fTitlePhoto"];
                    }
                    model.fSex = dt.Rows[i]["fSex"].ToString();
                    model.fBirthDayType = dt.Rows[i]["fBirthDayType"].ToString();
                    // Year, month and day are read separately; any of them can be NULL on its own
                    // and is then left at the model's default.
                    if (dt.Rows[i]["fBirthDay_Year"].ToString() != "")
                    {
                        model.fBirthDay_Year = int.Parse(dt.Rows[i]["fBirthDay_Year"].ToString());
                    }
                    if (dt.Rows[i]["fBirthDay_Month"].ToString() != "")
                    {
                        model.fBirthDay_Month = int.Parse(dt.Rows[i]["fBirthDay_Month"].ToString());
                    }
                    if (dt.Rows[i]["fBirthDay_Day"].ToString() != "")
                    {
                        model.fBirthDay_Day = int.Parse(dt.Rows[i]["fBirthDay_Day"].ToString());
                    }
                    model.fFingerprint = dt.Rows[i]["fFingerprint"].ToString();
                    if (dt.Rows[i]["fFingerIndex"].ToString() != "")
                    {
                        model.fFingerIndex = int.Parse(dt.Rows[i]["fFingerIndex"].ToString());
                    }
                    if (dt.Rows[i]["fFingerFlag"].ToString() != "")
                    {
                        model.fFingerFlag = int.Parse(dt.Rows[i]["fFingerFlag"].ToString());
                    }
                    if (dt.Rows[i]["fFingerLength"].ToString() != "")
                    {
                        model.fFingerLength = int.Parse(dt.Rows[i]["fFingerLength"].ToString());
                    }
                    model.fProLevelID = dt.Rows[i]["fProLevelID"].ToString();
                    model.fProLevelNb = dt.Rows[i]["fProLevelNb"].ToString();
                    model.fTag = dt.Rows[i]["fTag"].ToString();
                    // Sync date columns stay strings, in whatever text ToString gives for the
                    // stored value.
                    model.fSyncLastModifyDate = dt.Rows[i]["fSyncLastModifyDate"].ToString();
                    if (dt.Rows[i]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[i]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[i]["fSyncDate"].ToString();

                    // Rows are added in table order, so the list keeps the order the query
                    // returned.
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
			// Passes an empty filter through the one-argument GetList, so the flag is false. How
			// an empty filter is handled is up to the data layer.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
