/*
 * Business-layer wrapper for project quotation rows, which carry many amount columns alongside
 * status and payment fields. A data-access object from the DataAccess factory handles every
 * operation. This class only forwards calls, filling in false for the sync flag in the short
 * overloads, and maps fetched rows to models. In DataTableToList, amount and ratio columns go
 * through decimal.Parse, count-like and flag columns through int.Parse, fTag_2 through
 * Utils.ObjToInt, and the rest stay as text. A null numeric column leaves its model property
 * unassigned. Non-numeric text in any column parsed with decimal.Parse or int.Parse throws, and
 * that aborts the whole list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
    /// <summary>
    /// tblPrjQuote(工程报价清单(包括进度款记录))
    /// </summary>
    public class tblPrjQuote:MarshalByRefObject
    {
        /// <summary>
        /// Readonly and created with the instance, so every call below uses the same data-access
        /// object.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblPrjQuote dal=BELVATRA.DALFactory.DataAccess.CreatetblPrjQuote();
        public tblPrjQuote()
        {}
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fPrjQuoteID)
        {
            return dal.Exists(fPrjQuoteID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjQuote model)
        {
            // Passes false for the sync flag; callers needing true use the two-argument overload.
            return dal.Add(model,false);
        }

        /// <summary>
        /// 增加一条数据(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjQuote model,bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjQuote model)
        {
            return dal.Update(model,false);
        }

        /// <summary>
        /// 更新一条数据(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjQuote model,bool _blnSyn)
        {
            return dal.Update(model,_blnSyn);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fPrjQuoteID)
        {
        
            return dal.Delete(fPrjQuoteID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fPrjQuoteIDlist )
        {
            // Forwarded as one raw string; the data layer interprets the list.
            return dal.DeleteList(fPrjQuoteIDlist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPrjQuote GetModel(string fPrjQuoteID)
        {
            return dal.GetModel(fPrjQuoteID,false);
        }

        /// <summary>
        /// 得到一个对象实体(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public BELVATRA.Model.tblPrjQuote GetModel(string fPrjQuoteID, bool _blnSyn)
        {
            return dal.GetModel(fPrjQuoteID, _blnSyn);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere,false);
        }

        /// <summary>
        /// 获得数据列表(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public DataSet GetList(string strWhere ,bool _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder)
        {
            // No sync flag here; the data layer's Top overload receives only the row count, filter
            // and order text.
            return dal.GetList(Top,strWhere,filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjQuote> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Converts only Tables[0]; a DataSet without tables throws rather than producing an
            // empty list.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public List<BELVATRA.Model.tblPrjQuote> GetModelList(string strWhere ,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjQuote> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblPrjQuote> modelList = new List<BELVATRA.Model.tblPrjQuote>();
            // Zero rows means an empty list, never null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblPrjQuote model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblPrjQuote();
                    model.fPrjQuoteID=dt.Rows[n]["fPrjQuoteID"].ToString();
                    // This guard repeats for each amount column. DBNull prints as "", so null
                    // amounts are skipped and the property keeps its unassigned value. Any other
                    // text goes through decimal.Parse with the current culture. For example,
                    // "1234.56" gives 1234.56, and "abc" throws FormatException for the whole
                    // list.
                    if(dt.Rows[n]["fSumPricePrjZCCost"] !=null && dt.Rows[n]["fSumPricePrjZCCost"].ToString()!="")
                    {
                        model.fSumPricePrjZCCost=decimal.Parse(dt.Rows[n]["fSumPricePrjZCCost"].ToString());
                    }
                    if(dt.Rows[n]["fSumPricePrjZC"] !=null && dt.Rows[n]["fSumPricePrjZC"].ToString()!="")
                    {
                        model.fSumPricePrjZC=decimal.Parse(dt.Rows[n]["fSumPricePrjZC"].ToString());
                    }
                    if(dt.Rows[n]["fSumPricePrjFCCost"] !=null && dt.Rows[n]["fSumPricePrjFCCost"].ToString()!="")
                    {
                        model.fSumPricePrjFCCost=decimal.Parse(dt.Rows[n]["fSumPricePrjFCCost"].ToString());
                    }
                    if(dt.Rows[n]["fSumPricePrjFC"] !=null && dt.Rows[n]["fSumPricePrjFC"].ToString()!="")
                    {
                        model.fSumPricePrjFC=decimal.Parse(dt.Rows[n]["fSumPricePrjFC"].ToString());
                    }
                    if(dt.Rows[n]["fSumPricePrjSHCost"] !=null && dt.Rows[n]["fSumPricePrjSHCost"].ToString()!="")
                    {
                        model.fSumPricePrjSHCost=decimal.Parse(dt.Rows[n]["fSumPricePrjSHCost"].ToString());
                    }
                    if(dt.Rows[n]["fSumPricePrjSH"] !=null && dt.Rows[n]["fSumPricePrjSH"].ToString()!="")
                    {
                        model.fSumPricePrjSH=decimal.Parse(dt.Rows[n]["fSumPricePrjSH"].ToString());
                    }
                    if(dt.Rows[n]["fSumPricePrjJXCost"] !=null && dt.Rows[n]["fSumPricePrjJXCost"].ToString()!="")
                    {
                        model.fSumPricePrjJXCost=decimal.Parse(dt.Rows[n]["fSumPricePrjJXCost"].ToString());
                    }
                    if(dt.Rows[n]["fSumPricePrjJX"] !=null && dt.Rows[n]["fSumPricePrjJX"].ToString()!="")
                    {
                        model.fSumPricePrjJX=decimal.Parse(dt.Rows[n]["fSumPricePrjJX"].ToString());
                    }
                    if(dt.Rows[n]["fSumPriceItem"] !=null && dt.Rows[n]["fSumPriceItem"].ToString()!="")
                    {
                        model.fSumPriceItem=decimal.Parse(dt.Rows[n]["fSumPriceItem"].ToString());
                    }
                    if(dt.Rows[n]["fSumPriceList"] !=null && dt.Rows[n]["fSumPriceList"].ToString()!="")
                    {
                        model.fSumPriceList=decimal.Parse(dt.Rows[n]["fSumPriceList"].ToString());
                    }
                    // The project id is copied as text; a null id becomes "".
                    model.fPrjID=dt.Rows[n]["fPrjID"].ToString();
                    if(dt.Rows[n]["fSumPrice"] !=null && dt.Rows[n]["fSumPrice"].ToString()!="")
                    {
                        model.fSumPrice=decimal.Parse(dt.Rows[n]["fSumPrice"].ToString());
                    }
                    if(dt.Rows[n]["fSumPriceItemCost"] !=null && dt.Rows[n]["fSumPriceItemCost"].ToString()!="")
                    {
                        model.fSumPriceItemCost=decimal.Parse(dt.Rows[n]["fSumPriceItemCost"].ToString());
                    }
                    if(dt.Rows[n]["fSumMgrPrice"] !=null && dt.Rows[n]["fSumMgrPrice"].ToString()!="")
                    {
                        model.fSumMgrPrice=decimal.Parse(dt.Rows[n]["fSumMgrPrice"].ToString());
                    }
                    // Date values are kept as culture-formatted text rather than parsed.
                    model.fQDDate=dt.Rows[n]["fQDDate"].ToString();
                    if(dt.Rows[n]["fQDMoney"] !=null && dt.Rows[n]["fQDMoney"].ToString()!="")
                    {
                        model.fQDMoney=decimal.Parse(dt.Rows[n]["fQDMoney"].ToString());
                    }
                    // Parsed as decimal like the amounts, so fractional values such as "0.95" keep
                    // their digits.
                    if(dt.Rows[n]["fQDYHBFB"] !=null && dt.Rows[n]["fQDYHBFB"].ToString()!="")
                    {
                        model.fQDYHBFB=decimal.Parse(dt.Rows[n]["fQDYHBFB"].ToString());
                    }
                    if(dt.Rows[n]["fFBPrice"] !=null && dt.Rows[n]["fFBPrice"].ToString()!="")
                    {
                        model.fFBPrice=decimal.Parse(dt.Rows[n]["fFBPrice"].ToString());
                    }
                    model.fTxt=dt.Rows[n]["fTxt"].ToString();
                    model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
                    model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
                    model.fQuoteName=dt.Rows[n]["fQuoteName"].ToString();
                    model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
                    model.fStateTag=dt.Rows[n]["fStateTag"].ToString();
                    // Parsed with int.Parse, so the stored value must be whole-number text; "255"
                    // gives 255, while "-1.0" or a value above int.MaxValue throws.
                    if(dt.Rows[n]["fBgColor"] !=null && dt.Rows[n]["fBgColor"].ToString()!="")
                    {
                        model.fBgColor=int.Parse(dt.Rows[n]["fBgColor"].ToString());
                    }
                    // Same integer rule: an empty value is skipped and non-integer text throws.
                    if(dt.Rows[n]["fSort"] !=null && dt.Rows[n]["fSort"].ToString()!="")
                    {
                        model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
                    model.fStateType=dt.Rows[n]["fStateType"].ToString();
                    if(dt.Rows[n]["fTcPrice"] !=null && dt.Rows[n]["fTcPrice"].ToString()!="")
                    {
                        model.fTcPrice=decimal.Parse(dt.Rows[n]["fTcPrice"].ToString());
                    }
                    model.fTag=dt.Rows[n]["fTag"].ToString();
                    model.fTag_1=dt.Rows[n]["fTag_1"].ToString();
                    // fSJSTC, fYWYTC, fGCJLTC, fSJFTC and fcomMet parse as int, but fSJSRatio
                    // parses as decimal, so only the ratio may hold a fraction.
                    if(dt.Rows[n]["fSJSTC"] !=null && dt.Rows[n]["fSJSTC"].ToString()!="")
                    {
                        model.fSJSTC=int.Parse(dt.Rows[n]["fSJSTC"].ToString());
                    }
                    model.fQuoteTypeID=dt.Rows[n]["fQuoteTypeID"].ToString();
                    if(dt.Rows[n]["fSJSRatio"] !=null && dt.Rows[n]["fSJSRatio"].ToString()!="")
                    {
                        model.fSJSRatio=decimal.Parse(dt.Rows[n]["fSJSRatio"].ToString());
                    }
                    // Whole-number text only; "2.5" throws FormatException.
                    if(dt.Rows[n]["fYWYTC"] !=null && dt.Rows[n]["fYWYTC"].ToString()!="")
                    {
                        model.fYWYTC=int.Parse(dt.Rows[n]["fYWYTC"].ToString());
                    }
                    if(dt.Rows[n]["fGCJLTC"] !=null && dt.Rows[n]["fGCJLTC"].ToString()!="")
                    {
                        model.fGCJLTC=int.Parse(dt.Rows[n]["fGCJLTC"].ToString());
                    }
                    if(dt.Rows[n]["fSJFTC"] !=null && dt.Rows[n]["fSJFTC"].ToString()!="")
                    {
                        model.fSJFTC=int.Parse(dt.Rows[n]["fSJFTC"].ToString());
                    }
                    // Unlike the int columns, fTag_2 goes through ObjToInt with a fallback of 0,
                    // so text that does not parse becomes 0 instead of throwing. A value of 1 or
                    // true maps to 1.
                    if(dt.Rows[n]["fTag_2"].ToString()!="")
                    {
                        // The true test lowercases the text first, so "True" and "TRUE" match as
                        // well.
                        if((dt.Rows[n]["fTag_2"].ToString()=="1")||(dt.Rows[n]["fTag_2"].ToString().ToLower()=="true"))
                        {
                            model.fTag_2 =1;
                        }
                        else
                        {
                            model.fTag_2 =BELVATRA.Common.Utils.ObjToInt((object)dt.Rows[n]["fTag_2"].ToString(),0);
                        }
                    }
                    // Only the empty-string test is needed, because a null value also arrives here
                    // as "". Non-empty text must parse as a decimal or the conversion throws.
                    if(dt.Rows[n]["fTag_3"].ToString()!="")
                    {
                        model.fTag_3=decimal.Parse(dt.Rows[n]["fTag_3"].ToString());
                    }
                    // The payment node, time and flag columns stay as text; a null becomes "".
                    model.fpayNodeID=dt.Rows[n]["fpayNodeID"].ToString();
                    model.fPayTime=dt.Rows[n]["fPayTime"].ToString();
                    model.fIsPay=dt.Rows[n]["fIsPay"].ToString();
                    model.fClientpayNodeID=dt.Rows[n]["fClientpayNodeID"].ToString();
                    model.fQuoteDate=dt.Rows[n]["fQuoteDate"].ToString();
                    model.fClientPayTime=dt.Rows[n]["fClientPayTime"].ToString();
                    model.fClientIsPay=dt.Rows[n]["fClientIsPay"].ToString();
                    // Package amounts follow the same rule: null is skipped and other text is
                    // parsed as decimal in the current culture.
                    if(dt.Rows[n]["fTaoCanMoney"] !=null && dt.Rows[n]["fTaoCanMoney"].ToString()!="")
                    {
                        model.fTaoCanMoney=decimal.Parse(dt.Rows[n]["fTaoCanMoney"].ToString());
                    }
                    if(dt.Rows[n]["fOutTaoCanMoney"] !=null && dt.Rows[n]["fOutTaoCanMoney"].ToString()!="")
                    {
                        model.fOutTaoCanMoney=decimal.Parse(dt.Rows[n]["fOutTaoCanMoney"].ToString());
                    }
                    model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    // The sync status must be whole-number text when present.
                    if(dt.Rows[n]["fSyncRecordStatus"] !=null && dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
                    {
                        model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
                    if(dt.Rows[n]["fMaxArea"] !=null && dt.Rows[n]["fMaxArea"].ToString()!="")
                    {
                        model.fMaxArea=decimal.Parse(dt.Rows[n]["fMaxArea"].ToString());
                    }
                    if(dt.Rows[n]["fbeyArea"] !=null && dt.Rows[n]["fbeyArea"].ToString()!="")
                    {
                        model.fbeyArea=decimal.Parse(dt.Rows[n]["fbeyArea"].ToString());
                    }
                    // Integer parse: "0" or "1" work, and a decimal string throws.
                    if(dt.Rows[n]["fcomMet"] !=null && dt.Rows[n]["fcomMet"].ToString()!="")
                    {
                        model.fcomMet=int.Parse(dt.Rows[n]["fcomMet"].ToString());
                    }
                    model.fYWStateListID=dt.Rows[n]["fYWStateListID"].ToString();
                    if(dt.Rows[n]["fTCHJMoney"] !=null && dt.Rows[n]["fTCHJMoney"].ToString()!="")
                    {
                        model.fTCHJMoney=decimal.Parse(dt.Rows[n]["fTCHJMoney"].ToString());
                    }
                    if(dt.Rows[n]["fbeyHJMoney"] !=null && dt.Rows[n]["fbeyHJMoney"].ToString()!="")
                    {
                        model.fbeyHJMoney=decimal.Parse(dt.Rows[n]["fbeyHJMoney"].ToString());
                    }
                    model.fYWState=dt.Rows[n]["fYWState"].ToString();
                    // The labour cost and price columns follow the same nullable-decimal rule as
                    // the other amounts.
                    if(dt.Rows[n]["fSumPricePrjRGCost"] !=null && dt.Rows[n]["fSumPricePrjRGCost"].ToString()!="")
                    {
                        model.fSumPricePrjRGCost=decimal.Parse(dt.Rows[n]["fSumPricePrjRGCost"].ToString());
                    }
                    if(dt.Rows[n]["fSumPricePrjRG"] !=null && dt.Rows[n]["fSumPricePrjRG"].ToString()!="")
                    {
                        model.fSumPricePrjRG=decimal.Parse(dt.Rows[n]["fSumPricePrjRG"].ToString());
                    }
                    // Each model is appended after all its fields are set, so the list order
                    // matches the table's row order.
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
            // Empty filter string through the one-argument GetList, with the sync flag false.
            return GetList("");
        }
        
        #endregion  BasicMethod
    }
}
