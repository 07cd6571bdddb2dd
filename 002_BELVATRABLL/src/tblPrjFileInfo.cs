/*
 * Business-logic layer for project file records. Each public method hands its arguments to a
 * data-access object built by the DAL factory and returns the DAL's result unchanged, except that
 * GetModelList turns the returned rows into models. The one-argument forms of Add, Update,
 * GetModel, GetList and GetModelList fix the boolean flag at false before delegating.
 * DataTableToList reads columns by name, so every listed column must exist in the table or the
 * DataRow indexer throws ArgumentException.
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
	/// tblPrjFileInfo
	/// </summary>
	public class tblPrjFileInfo:MarshalByRefObject
	{
		/// <summary>
		/// Readonly field set at construction; it is the single data-access instance used for this
		/// object's lifetime.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblPrjFileInfo dal=BELVATRA.DALFactory.DataAccess.CreatetblPrjFileInfo();
		public tblPrjFileInfo()
		{}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fPrjFileID)
        {
            // The result comes straight from the DAL; no trimming or validation of the id happens
            // here.
            return dal.Exists(fPrjFileID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjFileInfo model)
        {
            return dal.Add(model, false);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjFileInfo model,bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjFileInfo model)
        {
            return dal.Update(model, false);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjFileInfo model,bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fPrjFileID)
        {
            
            return dal.Delete(fPrjFileID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fPrjFileIDlist )
        {
            // The id list string is passed through untouched; how it is split and matched is up to
            // the DAL.
            return dal.DeleteList(fPrjFileIDlist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPrjFileInfo GetModel(string fPrjFileID)
        {
            
            return dal.GetModel(fPrjFileID,false);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPrjFileInfo GetModel(string fPrjFileID,bool _blnSyn)
        {

            return dal.GetModel(fPrjFileID, _blnSyn);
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
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Row limit, filter and ordering text are forwarded as given; no flag is involved in
            // this overload.
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjFileInfo> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Reads only Tables[0] of the DAL result and converts it with DataTableToList below.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjFileInfo> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将传入的DataTable转化为List集合
        /// </summary>
        public List<BELVATRA.Model.tblPrjFileInfo> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblPrjFileInfo> modelList = new List<BELVATRA.Model.tblPrjFileInfo>();
            int rowsCount = dt.Rows.Count;
            // When rowsCount is 0 the loop is skipped and the empty list is returned; for example,
            // a filter matching nothing gives a list with Count 0.
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblPrjFileInfo model;
                for (int n = 0; n < rowsCount; n++)
                {
                    // A fresh model is built for every row, so list entries never share an
                    // instance.
                    model = new BELVATRA.Model.tblPrjFileInfo();
                    model.fPrjFileID=dt.Rows[n]["fPrjFileID"].ToString();
                    // Integer columns are parsed only when the cell text is non-empty: a stored
                    // value such as "3" becomes 3, while a DBNull cell leaves fSyncRecordStatus at
                    // its default.
                    if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
                    {
                        model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
                    // ftype and fPrjFileType follow the same rule; text that is not a valid
                    // integer makes int.Parse throw FormatException and aborts the whole
                    // conversion.
                    if(dt.Rows[n]["ftype"].ToString()!="")
                    {
                        model.ftype=int.Parse(dt.Rows[n]["ftype"].ToString());
                    }
                    model.fSpare1=dt.Rows[n]["fSpare1"].ToString();
                    model.fSpare2=dt.Rows[n]["fSpare2"].ToString();
                    model.fSpare3=dt.Rows[n]["fSpare3"].ToString();
                    model.fSpare4=dt.Rows[n]["fSpare4"].ToString();
                    model.fSpare5=dt.Rows[n]["fSpare5"].ToString();
                    // Name, URL and upload fields are plain strings; a DBNull cell becomes an
                    // empty string rather than null.
                    model.fPrjFileName=dt.Rows[n]["fPrjFileName"].ToString();
                    model.fPrjFileURL=dt.Rows[n]["fPrjFileURL"].ToString();
                    if(dt.Rows[n]["fPrjFileType"].ToString()!="")
                    {
                        model.fPrjFileType=int.Parse(dt.Rows[n]["fPrjFileType"].ToString());
                    }
                    model.fPrjFileUpData=dt.Rows[n]["fPrjFileUpData"].ToString();
                    model.fPrjFileUpPersonID=dt.Rows[n]["fPrjFileUpPersonID"].ToString();
                    model.fPrjFileUpPersonName=dt.Rows[n]["fPrjFileUpPersonName"].ToString();
                    model.fPrjID=dt.Rows[n]["fPrjID"].ToString();
                    model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();

                    modelList.Add(model);
                }
            }
            // Rows are added in the order the table holds them, so any ordering comes from the DAL
            // query.
            return modelList;
        }
        /// <summary>
        /// 获得一个集合对象
        /// </summary>
        public DataSet GetAllList()
        {
            // Equivalent to GetList with an empty filter and the flag false.
            return GetList("");
        }
		#endregion  BasicMethod
	}
}
