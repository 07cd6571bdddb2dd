/*
 * Business-layer wrapper for tblPrjQuestion records keyed by fID, each linking an fPriceListID to
 * an fQuestionID with a sort value. Every basic method forwards to a DALFactory-created
 * data-access object, and the overloads without a bool pass false as _blnSyn. GetModelList turns
 * the first table of a GetList result into models through DataTableToList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BELVATRA.BLL
{
    /// <summary>
    /// tblPrjQuestion
    /// </summary>
    public class tblPrjQuestion : MarshalByRefObject
    {
        /// <summary>
        /// Created once per instance; DALFactory decides which implementation serves the calls.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblPrjQuestion dal = BELVATRA.DALFactory.DataAccess.CreatetblPrjQuestion();
        public tblPrjQuestion()
        { }
        #region Basic Method
        /// <summary>
        /// Check if exists
        /// </summary>
        public bool Exists(string fID)
        {
            return dal.Exists(fID);
        }

        /// <summary>
        /// Add
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjQuestion model)
        {
            // Same as Add(model, false).
            return dal.Add(model, false);
        }
        public bool Add(BELVATRA.Model.tblPrjQuestion model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
        /// <summary>
        /// Update
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjQuestion model)
        {
            // Same as Update(model, false).
            return dal.Update(model, false);
        }
        public bool Update(BELVATRA.Model.tblPrjQuestion model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
        /// <summary>
        /// Delete
        /// </summary>
        public bool Delete(string fID)
        {
            // Delete and DeleteList take no _blnSyn.
            return dal.Delete(fID);
        }
        /// <summary>
        /// Batch Delete
        /// </summary>
        public bool DeleteList(string fIDlist)
        {
            // The ID list string is passed through unchanged for the data-access layer to
            // interpret.
            return dal.DeleteList(fIDlist);
        }

        /// <summary>
        /// Get Model
        /// </summary>
        public BELVATRA.Model.tblPrjQuestion GetModel(string fID)
        {
            return dal.GetModel(fID, false);
        }
        public BELVATRA.Model.tblPrjQuestion GetModel(string fID, bool _blnSyn)
        {
            return dal.GetModel(fID, _blnSyn);
        }
        /// <summary>
        /// Get List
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
        /// Top and filedOrder are forwarded unchanged, with no _blnSyn variant.
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return dal.GetList(Top, strWhere, filedOrder);
        }
        #endregion  Basic Method
        #region Expand Method
        /// <summary>
        /// Get Model List
        /// </summary>
        public List<BELVATRA.Model.tblPrjQuestion> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, false);
            // Only the first table is read; a result with no tables makes Tables[0] throw.
            return DataTableToList(ds.Tables[0]);
        }
        public List<BELVATRA.Model.tblPrjQuestion> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// DataTable to List
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<BELVATRA.Model.tblPrjQuestion> DataTableToList(DataTable dt)
        {
            // No rows give an empty list, never null.
            var modelList = new List<BELVATRA.Model.tblPrjQuestion>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblPrjQuestion model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblPrjQuestion();
                    // ToString turns DBNull into an empty string, so the ID fields are never null.
                    model.fID = dt.Rows[n]["fID"].ToString();
                    model.fPriceListID = dt.Rows[n]["fPriceListID"].ToString();
                    model.fQuestionID = dt.Rows[n]["fQuestionID"].ToString();
                    // fSort and fSyncRecordStatus are parsed only when non-empty: "5" becomes 5,
                    // while "" keeps the default. Non-numeric text makes int.Parse throw and
                    // aborts the whole list.
                    if (dt.Rows[n]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    // Sync dates are kept as text rather than parsed.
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
        /// <summary>
        /// Get Data List
        /// </summary>
        public DataSet GetAllList()
        {
            // Passes an empty condition to GetList(string), so _blnSyn is false.
            return GetList("");
        }

        #endregion  Expand Method
    }
}
