/*
 * Routes offer records between callers and a data-access object from the factory, keyed by a
 * single fOfferID string. Each Add, Update, GetModel and GetList without _blnSyn sends false to
 * the data layer, and the overloads with it pass the caller's value. GetModelList reads the first
 * table of a GetList result and builds one tblOffer model per row through DataTableToList.
 * DataTableToList also handles the binary field fPhoto and several decimal and integer columns.
 * Because the class derives from MarshalByRefObject, callers in another application domain hold a
 * reference to one instance rather than a copy.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;

namespace BELVATRA.BLL
{
    /// <summary>
    /// tblOffer
    /// </summary>
    public class tblOffer : System.MarshalByRefObject
    {
        /// <summary>
        /// Assigned once during construction and shared by all members; the class keeps no other
        /// fields.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblOffer dal = BELVATRA.DALFactory.DataAccess.CreatetblOffer();
        public tblOffer()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fOfferID)
        {
            return dal.Exists(fOfferID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblOffer model)
        {
            // Defaults _blnSyn to false.
            return dal.Add(model, false);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblOffer model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblOffer model)
        {
            return dal.Update(model, false);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblOffer model,bool _blnSyn)
        {
            return dal.Update(model,_blnSyn);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fOfferID)
        {

            // Delete removes a record by the single key. DeleteList below takes a fOfferIDlist
            // string and forwards it without parsing.
            return dal.Delete(fOfferID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fOfferIDlist)
        {
            return dal.DeleteList(fOfferIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblOffer GetModel(string fOfferID)
        {

            // Equivalent to the two-argument GetModel with _blnSyn set to false.
            return dal.GetModel(fOfferID, false);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblOffer GetModel(string fOfferID, bool _blnSyn)
        {
            return dal.GetModel(fOfferID, _blnSyn);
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
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // This overload carries no _blnSyn argument; Top, strWhere and filedOrder are
            // forwarded as they are.
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblOffer> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Indexing Tables[0] needs a DataSet with at least one table, and any further tables
            // are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblOffer> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblOffer> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblOffer> modelList = new List<BELVATRA.Model.tblOffer>();
            int rowsCount = dt.Rows.Count;
            // When the table has no rows, the loop is skipped and the empty list created above is
            // returned.
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblOffer model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblOffer();
                    // Every column read below must exist in the table or the row indexer throws.
                    // Text columns take their ToString value, so a null cell becomes an empty
                    // string.
                    model.fOfferID = dt.Rows[n]["fOfferID"].ToString();
                    // Numeric columns follow one rule: an empty ToString result, which is what a
                    // null cell gives, skips the assignment and leaves the model's default.
                    // Otherwise decimal.Parse runs, so "1000.50" becomes 1000.50 and non-numeric
                    // text throws. ToString and decimal.Parse both use the current culture, so a
                    // decimal cell keeps its value.
                    if (dt.Rows[n]["fRegMoney"].ToString() != "")
                    {
                        model.fRegMoney = decimal.Parse(dt.Rows[n]["fRegMoney"].ToString());
                    }
                    model.fTel = dt.Rows[n]["fTel"].ToString();
                    model.fFax = dt.Rows[n]["fFax"].ToString();
                    model.fEmail = dt.Rows[n]["fEmail"].ToString();
                    model.fWeb = dt.Rows[n]["fWeb"].ToString();
                    model.fAreaID = dt.Rows[n]["fAreaID"].ToString();
                    model.fLinkmanID = dt.Rows[n]["fLinkmanID"].ToString();
                    model.fLinkman = dt.Rows[n]["fLinkman"].ToString();
                    model.fLeveListID = dt.Rows[n]["fLeveListID"].ToString();
                    model.fLeveListName = dt.Rows[n]["fLeveListName"].ToString();
                    model.fOfferTypeID = dt.Rows[n]["fOfferTypeID"].ToString();
                    model.fMgrPerson = dt.Rows[n]["fMgrPerson"].ToString();
                    model.fAdd = dt.Rows[n]["fAdd"].ToString();
                    model.fPostCode = dt.Rows[n]["fPostCode"].ToString();
                    model.fLable1 = dt.Rows[n]["fLable1"].ToString();
                    model.fLable2 = dt.Rows[n]["fLable2"].ToString();
                    model.fTxt = dt.Rows[n]["fTxt"].ToString();
                    // A null cell gives an empty string and is skipped. A byte array's ToString is
                    // its type name, which is never empty, so a stored image reaches the cast. A
                    // non-null cell that is not a byte array makes the cast throw.
                    if (dt.Rows[n]["fPhoto"].ToString() != "")
                    {
                        model.fPhoto = (byte[])dt.Rows[n]["fPhoto"];
                    }
                    model.fSquareTypeID = dt.Rows[n]["fSquareTypeID"].ToString();
                    model.fSquareTypeName = dt.Rows[n]["fSquareTypeName"].ToString();
                    model.ffSquareMonthDay = dt.Rows[n]["ffSquareMonthDay"].ToString();
                    model.fOfferTypeName = dt.Rows[n]["fOfferTypeName"].ToString();
                    model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
                    model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
                    model.fWriteTime = dt.Rows[n]["fWriteTime"].ToString();
                    // fSort, and below it fSyncRecordStatus and FLoginTimes, use int.Parse under
                    // the same empty check. For example, "3" gives 3, an empty cell is skipped,
                    // and "3.5" throws.
                    if (dt.Rows[n]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
                    model.fBankTaxNb = dt.Rows[n]["fBankTaxNb"].ToString();
                    model.fBankAccountNb = dt.Rows[n]["fBankAccountNb"].ToString();
                    model.fBankName = dt.Rows[n]["fBankName"].ToString();
                    model.fRegDate = dt.Rows[n]["fRegDate"].ToString();
                    model.fAreaProvince = dt.Rows[n]["fAreaProvince"].ToString();
                    model.fOfferNb = dt.Rows[n]["fOfferNb"].ToString();
                    model.fAreaCity = dt.Rows[n]["fAreaCity"].ToString();
                    model.fAreaCounty = dt.Rows[n]["fAreaCounty"].ToString();
                    model.fModifyUserID = dt.Rows[n]["fModifyUserID"].ToString();
                    model.fModifyUserName = dt.Rows[n]["fModifyUserName"].ToString();
                    model.fModifyTime = dt.Rows[n]["fModifyTime"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
                    model.fState = dt.Rows[n]["fState"].ToString();
                    if (dt.Rows[n]["FLoginTimes"].ToString() != "")
                    {
                        model.FLoginTimes = int.Parse(dt.Rows[n]["FLoginTimes"].ToString());
                    }
                    model.fPwd = dt.Rows[n]["fPwd"].ToString();
                    model.FLastLoginDate = dt.Rows[n]["FLastLoginDate"].ToString();
                    // fQKMoney and fYHMoney are read as decimals in the same way as fRegMoney.
                    if (dt.Rows[n]["fQKMoney"].ToString() != "")
                    {
                        model.fQKMoney = decimal.Parse(dt.Rows[n]["fQKMoney"].ToString());
                    }
                    if (dt.Rows[n]["fYHMoney"].ToString() != "")
                    {
                        model.fYHMoney = decimal.Parse(dt.Rows[n]["fYHMoney"].ToString());
                    }
                    model.fSpare1 = dt.Rows[n]["fSpare1"].ToString();
                    model.fSpare2 = dt.Rows[n]["fSpare2"].ToString();
                    model.fSpare3 = dt.Rows[n]["fSpare3"].ToString();
                    model.fSpare4 = dt.Rows[n]["fSpare4"].ToString();
                    model.fSpare5 = dt.Rows[n]["fSpare5"].ToString();
                    model.fOfferName = dt.Rows[n]["fOfferName"].ToString();
                    model.fJM = dt.Rows[n]["fJM"].ToString();
                    model.fOfferNameShort = dt.Rows[n]["fOfferNameShort"].ToString();
                    model.fEnglishName = dt.Rows[n]["fEnglishName"].ToString();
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
            // Runs GetList(""), so the data layer receives an empty filter string and _blnSyn
            // false.
            return GetList("");
        }
        #endregion  BasicMethod
    }
}
