/*
 * Queries for material-order screens: projects with a 'zc' quote that is signed, under
 * construction or closed, split by whether they already have order rows; the order rows
 * themselves; and the goods from a project's quote or package items that are not yet ordered. Each
 * method appends optional caller filter text before its ORDER BY and returns null on any failure.
 */
using System;
using System.Data;
using BELVATRA.Model;
using BELVATRA.DALFactory;
using BELVATRA.DBUtility;

namespace BELVATRA.BLL.Manager
{
    public class tblZCOrderListMgr:MarshalByRefObject
    {
        public DataTable getCreateEditGridList(string _Type,string _SqlWhere)
        {
            String cmdTxt = "";
            DataTable dt = null;
            try
            {

                // The join to tblClientInfo adds no columns; it only requires the project's client
                // row to exist and not be marked deleted.
                cmdTxt = @"SELECT   tblPrjInfo.fPrjID AS PrjID,tblPrjQuote.fPrjQuoteID AS PrjQuoteID, tblPrjInfo.fStateTag AS tag, tblPrjInfo.fPrjName AS 工程名称,tblPrjInfo.fClientName AS 客户名称, tblPrjInfo.fSexListName AS 称呼, 
                      tblPrjInfo.fTel AS 联系电话, tblPrjInfo.fLPName AS 楼盘, tblPrjInfo.fHXName AS 户型, 
                      tblPrjInfo.fArea AS 面积, tblPrjInfo.fAdd AS 工程地址, 
                      tblPrjInfo.fSJSUserName AS 设计师, tblPrjInfo.fYWUserName AS 业务员,
                      tblPrjQuote.fQDDate AS 签单日期 
                      from tblPrjInfo 
                     inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
                     inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID 
                    
                       WHERE tblPrjInfo.fSyncRecordStatus>=0 and
                       tblPrjQuote.fSyncRecordStatus>=0 and
                       tblClientInfo.fSyncRecordStatus>=0 and (tblPrjQuote.fStateTag='quote_qd' or tblPrjQuote.fStateTag='quote_sg' or tblPrjQuote.fStateTag='quote_gb') and tblPrjQuote.fQuoteTypeID='zc' ";

                   // Only the trimmed value "0" picks projects without live order rows; any other
                   // value, null included, picks projects that have them.
                   if (_Type != null && _Type.Trim().Equals("0"))
                {
                    cmdTxt += " and tblPrjInfo.fPrjID not IN (SELECT DISTINCT fPrjID FROM  tblZCOrderList where tblZCOrderList.fSyncRecordStatus>=0)";
                }
                else
                {
                    cmdTxt += " and tblPrjInfo.fPrjID IN (SELECT DISTINCT fPrjID FROM  tblZCOrderList where tblZCOrderList.fSyncRecordStatus>=0)";
                }

                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    cmdTxt += _SqlWhere;
                }
                // Newest signing date first.
                cmdTxt += " order by tblPrjQuote.fQDDate desc";
                DataSet ds = DbHelperSQL.Query(cmdTxt);
                // The first table of the DataSet carries the result.
                dt = ds.Tables[0];

            }
            catch
            {
                dt = null;
            }
            return dt;
        }
        
        /// <summary>
        /// Returns live tblZCOrderList rows with display aliases; callers narrow them, e.g. by
        /// project, through _SqlWhere.
        /// </summary>
        public DataTable getGridList(string _SqlWhere)
        {
            String cmdTxt = "";
            DataTable dt = null;
            try
            {



                cmdTxt = @"SELECT   fID as ID,fPrjID as 工程ID,fPrjQuoteID as 报价单ID,fGoodsID as 材料ID,fGoodsName as 材料名称,fDateStartPlan as 计划开始日期,
                      fDateEndPlan as 计划结束日期, fDateStart as 实际开始日期,fDateEnd as 实际结束日期,fDayPlan as 计划天数,fTxt as 备注,
                      fRequire as 要求,fUserNameMgr as 负责人,fWriterUserName as 记录人,fWriteTime as 记录时间,fTag_1 as 品牌 
                      from tblZCOrderList WHERE tblZCOrderList.fSyncRecordStatus>=0  ";
               
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    cmdTxt += _SqlWhere;
                }

                // Sorted by planned start date, then material name.
                cmdTxt += " order by fDateStartPlan,fGoodsName asc";
                DataSet ds = DbHelperSQL.Query(cmdTxt);
                dt = ds.Tables[0];

            }
            catch
            {
                dt = null;
            }
            return dt;
        }

        #region 取得装材表中的材料信息视窗
        /// <summary>
        /// 取得装材表中的材料信息视窗
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getZCGridList(string _SqlWhere,string _GoodsID)
        {
            String cmdTxt = "";
            DataTable dt = null;
            try
            {



                // DISTINCT removes only fully identical rows; since fID is selected, the same good
                // can still appear once per quote line.
                cmdTxt = @"SELECT distinct tblPrjGoodsQuote.fGoodsID as fGoodsID, fID as ID,tblGoodsInfo.fGoodsNb as 材料编号,tblPrjGoodsQuote.fGoodsName as 材料名称,tblGoodsInfo.fOfferName as 供货商,tblPrjGoodsQuote.fPinPai as 品牌, tblPrjGoodsQuote.fSpec as '规格/型号'
                      from tblPrjGoodsQuote inner join tblGoodsInfo on tblGoodsInfo.fGoodsID=tblPrjGoodsQuote.fGoodsID  WHERE tblPrjGoodsQuote.fSyncRecordStatus>=0 and tblGoodsInfo.fSyncRecordStatus>=0  
                      and  tblPrjGoodsQuote.fGoodsID not in ( " + _GoodsID + ")";

                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    cmdTxt += _SqlWhere;
                }

                cmdTxt += " order by tblPrjGoodsQuote.fGoodsName asc";
                DataSet ds = DbHelperSQL.Query(cmdTxt);
                dt = ds.Tables[0];

            }
            catch
            {
                dt = null;
            }
            return dt;
        }
        #endregion

        #region 取得套餐表中的材料信息视窗
        /// <summary>
        /// 取得套餐表中的材料信息视窗
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getTCGridList(string _SqlWhere, string _GoodsID)
        {
            String cmdTxt = "";
            DataTable dt = null;
            try
            {



                // Requires the item row to exist through the join with tblItem, so goods whose
                // fItemID has no tblItem row are left out.
                cmdTxt = @"SELECT distinct tblPrjItemGoods.fGoodsID as fGoodsID, fPrjItemGoodsID as ID,tblItem.fItemName as 项目,tblPrjItemGoods.fHouseName as 房间,tblGoodsInfo.fGoodsNb as 材料编号,tblPrjItemGoods.fGoodsName as 材料名称,tblGoodsInfo.fOfferName as 供货商,tblPrjItemGoods.fPinPai as 品牌, tblPrjItemGoods.fSpec as '规格/型号'
                      from tblPrjItemGoods inner join tblGoodsInfo on tblGoodsInfo.fGoodsID=tblPrjItemGoods.fGoodsID  
                      inner join tblItem on tblItem.fItemID=tblPrjItemGoods.fItemID 
                      WHERE tblPrjItemGoods.fSyncRecordStatus>=0 and tblGoodsInfo.fSyncRecordStatus>=0  
                      and  tblPrjItemGoods.fGoodsID not in ( " + _GoodsID + ")";

                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    cmdTxt += _SqlWhere;
                }

                // Sorted by material name so the picker lists goods alphabetically.
                cmdTxt += " order by tblPrjItemGoods.fGoodsName asc";
                DataSet ds = DbHelperSQL.Query(cmdTxt);
                dt = ds.Tables[0];

            }
            catch
            {
                dt = null;
            }
            return dt;
        }
        #endregion
    }
}
