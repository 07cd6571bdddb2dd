/*
 * Business-layer wrapper for tblimgText records keyed by fID, which tie text to a menu number and
 * name along with writer details. Every basic method forwards to a DALFactory-created data-access
 * object, and the overloads without a bool pass false as _blnSyn. GetModelList turns the first
 * table of a GetList result into models through DataTableToList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BELVATRA.BLL
{
    /// <summary>
    /// 文字内容，编辑内容
    /// </summary>
    public class tblimgText : MarshalByRefObject
    {
        /// <summary>
        /// Created once per instance; DALFactory decides which implementation serves the calls.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblimgText dal = BELVATRA.DALFactory.DataAccess.CreatetblimgText();
        public tblimgText()
        { }
        #region 基本方法
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fID)
        {
            return dal.Exists(fID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblimgText model)
        {
            // Same as Add(model, false).
            return dal.Add(model, false);
        }
        public bool Add(BELVATRA.Model.tblimgText model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblimgText model)
        {
            // Same as Update(model, false).
            return dal.Update(model, false);
        }
        public bool Update(BELVATRA.Model.tblimgText model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fID)
        {

            // Delete and DeleteList have no _blnSyn overload.
            return dal.Delete(fID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fIDlist)
        {
            // The ID list string is handed over unchanged, so its format is set by the data-access
            // layer.
            return dal.DeleteList(fIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblimgText GetModel(string fID)
        {
            return dal.GetModel(fID, false);
        }
        public BELVATRA.Model.tblimgText GetModel(string fID, bool _blnSyn)
        {
            return dal.GetModel(fID, _blnSyn);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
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
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Top and filedOrder are forwarded unchanged, and this overload takes no _blnSyn.
            return dal.GetList(Top, strWhere, filedOrder);
        }
        #endregion  基本方法
        #region  扩展方法
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblimgText> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, false);
            // Only the first table is converted; a result with no tables makes Tables[0] throw.
            return DataTableToList(ds.Tables[0]);
        }
        public List<BELVATRA.Model.tblimgText> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将DataTable 生成为List<model>
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<BELVATRA.Model.tblimgText> DataTableToList(DataTable dt)
        {
            // No rows give an empty list, never null.
            var modelList = new List<BELVATRA.Model.tblimgText>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblimgText model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblimgText();
                    // ToString turns DBNull into an empty string, so these text fields never
                    // become null.
                    model.fID = dt.Rows[n]["fID"].ToString();
                    model.fMenuNb = dt.Rows[n]["fMenuNb"].ToString();
                    model.fMenuName = dt.Rows[n]["fMenuName"].ToString();
                    model.fBus = dt.Rows[n]["fBus"].ToString();
                    model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
                    model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
                    // fWriteUserTime and the sync dates stay as text, with no date parsing.
                    model.fWriteUserTime = dt.Rows[n]["fWriteUserTime"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    // fSyncRecordStatus is the only parsed column. "" leaves the default, while
                    // non-numeric text makes int.Parse throw and aborts the conversion.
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
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Passes an empty condition to GetList(string), so _blnSyn is false.
            return GetList("");
        }

        #endregion  扩展方法
    }
}
