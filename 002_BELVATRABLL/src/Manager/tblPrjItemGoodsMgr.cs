/*
 * Runs read-only queries that list project materials for purchasing and ordering screens. Each
 * public method starts from a fixed SELECT that already excludes rows with fSyncRecordStatus below
 * 0, appends the caller's _SqlWhere text verbatim, adds its own GROUP BY and ORDER BY where
 * needed, and runs the result through DbHelperSQL.Query. It returns the first table, or null if
 * anything throws. Most methods come in pairs that read the same columns from tblPrjItemGoods and
 * from tblPrjGoodsQuote. Column aliases become the grid headers.
 */
using System;
using System.Data;
using BELVATRA.Common;
using System.Data.SqlClient;

using System.Windows.Forms;
namespace BELVATRA.BLL.Manager
{
    public class tblPrjItemGoodsMgr : MarshalByRefObject
    {
        
        
        public tblPrjItemGoodsMgr() { }
        /// <summary>
        /// 获取要采购的项目材料列表
        /// </summary>
        /// <param name="_SqlWhere">查询条件</param>
        /// <returns></returns>
        public DataTable getGridListView(string _SqlWhere)
        {
            string sql = "";
            DataTable _DataSource = null;
            try
            {
                // The item-name column is a correlated subquery that takes the first tblPrjItem
                // row matching project, room and item ID. It is NULL when no row matches, and with
                // several matches TOP 1 without an ORDER BY may return any one of them. The
                // quantity shown is fPrjNumberGoods.
                sql = "SELECT  tblPrjItemGoods.fPrjItemGoodsID AS ID, tblPrjItemGoods.fHouseName AS 房间,\r\n(select top 1 fItemName from tblPrjItem where tblPrjItem.fSyncRecordStatus>=0 and tblPrjItem.fPrjID=tblPrjItemGoods.fPrjID and tblPrjItem.fHouseName=tblPrjItemGoods.fHouseName and tblPrjItem.fItemID=tblPrjItemGoods.fItemID ) AS 项目, \r\n                      tblPrjItemGoods.fGoodsName AS 材料名称, tblPrjItemGoods.fPinPai AS 品牌, tblPrjItemGoods.fUnit AS 单位, tblPrjItemGoods.fSpec AS '规格/型号', \r\n                      tblPrjItemGoods.fPrjNumberGoods AS 数量\r\nFROM   tblPrjItemGoods   WHERE fSyncRecordStatus>=0 ";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // _SqlWhere must start with a connector such as " and ", because it directly
                    // follows the fixed conditions.
                    sql += _SqlWhere;
                }
                // Ordering by the item-name alias works because SQL Server lets ORDER BY refer to
                // select-list aliases.
                sql+=" ORDER BY tblPrjItemGoods.fHouseName, 项目, tblPrjItemGoods.fGoodsName, tblPrjItemGoods.fPinPai ";
                DataSet MyDataSet = BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                _DataSource = MyDataSet.Tables[0];
            }
            catch
            {
                // A failed query gives null, not an empty table.
                _DataSource = null;
            }
            return _DataSource;
        }

        /// <summary>
        /// 获取要采购的项目材料列表--按材料分类汇总
        /// </summary>
        /// <param name="_SqlWhere">查询条件</param>
        /// <returns></returns>
        public DataTable getGridListView_ItemGoods(string _SqlWhere)
        {
            string sql = "";
            DataTable _DataSource = null;
            try
            {
                // Quantity is fPrjNumber times fNumber converted to decimal(9,2); for example, 3 ×
                // 2.5 gives 7.50. decimal(9,2) holds at most 9,999,999.99, so a larger product
                // raises an overflow error and the method returns null.
                sql = "SELECT  tblPrjItemGoods.fPrjItemGoodsID AS ID,  \r\n                      tblPrjItemGoods.fGoodsName AS 材料名称, tblPrjItemGoods.fPinPai AS 品牌, tblPrjItemGoods.fUnit AS 单位, tblPrjItemGoods.fSpec AS '规格/型号', \r\n                       CONVERT(decimal (9,2),tblPrjItemGoods.fPrjNumber * tblPrjItemGoods.fNumber) AS 数量\r\nFROM  tblPrjItemGoods\r\n  WHERE fSyncRecordStatus>=0 ";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    sql += _SqlWhere;
                }
                // No GROUP BY is applied, so rows stay separate; the sort only places equal
                // material names and brands next to each other.
                sql+=" ORDER BY tblPrjItemGoods.fGoodsName, tblPrjItemGoods.fPinPai ";
                DataSet MyDataSet = BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                _DataSource = MyDataSet.Tables[0];
            }
            catch
            {
                _DataSource = null;
            }
            return _DataSource;
        }

        public DataTable getPrjName(string _SqlWhere)
        {
            string sql = "";
            DataTable _DataSource = null;
            try
            {
                // DISTINCT compares all four columns, ID included, so only exact duplicate rows
                // collapse. fQDDateTime and the unaliased fPrjName are selected because with
                // DISTINCT SQL Server requires ORDER BY columns to appear in the select list.
                sql = "SELECT distinct tblPrjInfo.fPrjID as ID,tblPrjInfo.fPrjName as 工程名称,tblPrjInfo.fQDDateTime, tblPrjInfo.fPrjName \r\n                 from tblPrjInfo \r\n                 WHERE fSyncRecordStatus>=0  ";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    sql += _SqlWhere;
                }
                // The most recent fQDDateTime comes first, with ties broken by project name.
                sql+=" ORDER BY  tblPrjInfo.fQDDateTime desc,tblPrjInfo.fPrjName";
                DataSet MyDataSet = BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                _DataSource = MyDataSet.Tables[0];
            }
            catch
            {
                _DataSource = null;
            }
            return _DataSource;
        }

        public DataTable getGridData_Item(string _SqlWhere)
        {
            string sql = "";
            DataTable _DataSource = null;
            try
            {
                // The order-state codes goods_order_01 to goods_order_05, '2' and '3' map to
                // display labels, and any other value, including NULL, falls to the not-ordered
                // label. Payment shows as paid only when fTag is non-null and not empty. The inner
                // joins drop rows whose project, quote or goods record is missing. Only projects
                // whose fStateTag is quote_qd, quote_sg or quote_gb are listed.
                sql = "SELECT  tblPrjItemGoods.fPrjItemGoodsID as ID,(case tblPrjItemGoods.fOrderState when 'goods_order_01' then '已下单' when 'goods_order_02' then '生产中' when 'goods_order_03' then '备货中' when 'goods_order_04' then '已发货' when  'goods_order_05' then '已收货' when  '2' then '审核中' when  '3' then '审核退回' else '未下单' end )as 订单状态,tblPrjInfo.fPrjName as 工程名称,tblPrjQuote.fQuoteName as 项目名称,tblGoodsInfo.fGoodsNb as 材料编号,\r\n                    tblPrjItemGoods.fGoodsName as 材料名称,tblGoodsInfo.fOfferID as 供货商ID,tblGoodsInfo.fOfferName as 供货商名称,tblPrjItemGoods.fPinPai as 品牌,tblPrjItemGoods.fUnit as 单位,tblPrjItemGoods.fSpec as '规格/型号',\r\n                 tblPrjItemGoods.fCostPriceAvg as 成本价格,tblPrjItemGoods.fPrjNumberGoods as 用量,tblPrjItemGoods.fOrderNum as 下单量,tblPrjItemGoods.fOrderMoney as 下单金额,tblPrjItemGoods.fOrderUserName as 下单人,\r\n                 tblPrjItemGoods.fOrderTime as 下单时间,tblPrjItemGoods.fOrderTxt as 备注,(case when tblPrjItemGoods.fTag is null then '未付款' when tblPrjItemGoods.fTag <>'' then '已付款' else '未付款' end) as 付款情况\r\n                from tblPrjItemGoods\r\n                inner join tblPrjInfo on tblPrjInfo.fPrjID=tblPrjItemGoods.fPrjID\r\n                inner join tblPrjQuote on tblPrjQuote.fPrjQuoteID=tblPrjItemGoods.fPrjQuoteID\r\n                inner join tblGoodsInfo on tblGoodsInfo.fGoodsID=tblPrjItemGoods.fGoodsID\r\n                 WHERE tblPrjItemGoods.fSyncRecordStatus>=0 and \r\n                 tblPrjInfo.fSyncRecordStatus>=0 and \r\n                 tblPrjQuote.fSyncRecordStatus>=0 and \r\n                 tblGoodsInfo.fSyncRecordStatus>=0 and (tblPrjInfo.fStateTag='quote_qd' or tblPrjInfo.fStateTag='quote_sg' or tblPrjInfo.fStateTag='quote_gb') ";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    sql += _SqlWhere;
                }
                // Rows that share a project date and name have no defined order among themselves.
                sql +="  ORDER BY  tblPrjInfo.fQDDateTime desc,tblPrjInfo.fPrjName";
                DataSet MyDataSet = BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                _DataSource = MyDataSet.Tables[0];
            }
            catch
            {
                // Any error, including one from invalid _SqlWhere text, returns null.
                _DataSource = null;
            }
            return _DataSource;
        }

        public DataTable getGridData_ZC(string _SqlWhere)
        {
            string sql = "";
            DataTable _DataSource = null;
            try
            {
                // Has the same shape as getGridData_Item but reads tblPrjGoodsQuote. The ID is
                // fID, the quantity is fNumber, and the payment state comes from fOrderTag instead
                // of fTag.
                sql = "SELECT  tblPrjGoodsQuote.fID as ID,(case tblPrjGoodsQuote.fOrderState when 'goods_order_01' then '已下单' when 'goods_order_02' then '生产中' when 'goods_order_03' then '备货中' when 'goods_order_04' then '已发货' when  'goods_order_05' then '已收货'  when  '2' then '审核中' when  '3' then '审核退回'  else '未下单' end )as 订单状态,tblPrjInfo.fPrjName as 工程名称,tblPrjQuote.fQuoteName as 项目名称,tblGoodsInfo.fGoodsNb as 材料编号,\r\n                    tblPrjGoodsQuote.fGoodsName as 材料名称,tblGoodsInfo.fOfferID as 供货商ID,tblGoodsInfo.fOfferName as 供货商名称,tblPrjGoodsQuote.fPinPai as 品牌,tblPrjGoodsQuote.fUnit as 单位,tblPrjGoodsQuote.fSpec as '规格/型号',\r\n                tblPrjGoodsQuote.fCostPriceAvg as 成本价格,tblPrjGoodsQuote.fNumber as 用量,tblPrjGoodsQuote.fOrderNum as 下单量,tblPrjGoodsQuote.fOrderMoney as 下单金额,tblPrjGoodsQuote.fOrderUserName as 下单人,\r\n                 tblPrjGoodsQuote.fOrderTime as 下单时间,tblPrjGoodsQuote.fOrderTxt as 备注,(case when tblPrjGoodsQuote.fOrderTag is null then '未付款' when tblPrjGoodsQuote.fOrderTag <>'' then '已付款' else '未付款' end) as 付款情况\r\n                from tblPrjGoodsQuote\r\n                inner join tblPrjInfo on tblPrjInfo.fPrjID=tblPrjGoodsQuote.fPrjID\r\n                inner join tblPrjQuote on tblPrjQuote.fPrjQuoteID=tblPrjGoodsQuote.fPrjQuoteID\r\n                inner join tblGoodsInfo on tblGoodsInfo.fGoodsID=tblPrjGoodsQuote.fGoodsID\r\n                 WHERE tblPrjGoodsQuote.fSyncRecordStatus>=0 and \r\n                 tblPrjInfo.fSyncRecordStatus>=0 and \r\n                 tblPrjQuote.fSyncRecordStatus>=0 and \r\n                 tblGoodsInfo.fSyncRecordStatus>=0 and  (tblPrjInfo.fStateTag='quote_qd' or tblPrjInfo.fStateTag='quote_sg' or tblPrjInfo.fStateTag='quote_gb')";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    sql += _SqlWhere;
                }
                sql+="  ORDER BY  tblPrjInfo.fQDDateTime desc,tblPrjInfo.fPrjName";
                DataSet MyDataSet = BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                _DataSource = MyDataSet.Tables[0];
            }
            catch
            {
                // Any error returns null.
                _DataSource = null;
            }
            return _DataSource;
        }


        public DataTable getGridData_ItemC(string _SqlWhere)
        {
            string sql = "";
            DataTable _DataSource = null;
            try
            {
                // A variant of getGridData_Item without the order-time and payment columns. The
                // quantity here is fNumber rather than fPrjNumberGoods, and the spec alias has no
                // slash.
                sql = "SELECT  tblPrjItemGoods.fPrjItemGoodsID as ID,(case tblPrjItemGoods.fOrderState when 'goods_order_01' then '已下单' when 'goods_order_02' then '生产中' when 'goods_order_03' then '备货中' when 'goods_order_04' then '已发货' when  'goods_order_05' then '已收货' when  '2' then '审核中' when  '3' then '审核退回' else '未下单' end )as 订单状态,tblPrjInfo.fPrjName as 工程名称,tblPrjQuote.fQuoteName as 项目名称,tblGoodsInfo.fGoodsNb as 材料编号,\r\n                    tblPrjItemGoods.fGoodsName as 材料名称,tblGoodsInfo.fOfferID as 供货商ID,tblGoodsInfo.fOfferName as 供货商名称,tblPrjItemGoods.fPinPai as 品牌,tblPrjItemGoods.fUnit as 单位,tblPrjItemGoods.fSpec as 规格型号,\r\n                 tblPrjItemGoods.fCostPriceAvg as 成本价格,tblPrjItemGoods.fNumber as 用量,tblPrjItemGoods.fOrderNum as 下单量,tblPrjItemGoods.fOrderMoney as 下单金额,tblPrjItemGoods.fOrderUserName as 下单人,\r\n                 tblPrjItemGoods.fOrderTxt as 备注\r\n                from tblPrjItemGoods\r\n                inner join tblPrjInfo on tblPrjInfo.fPrjID=tblPrjItemGoods.fPrjID\r\n                inner join tblPrjQuote on tblPrjQuote.fPrjQuoteID=tblPrjItemGoods.fPrjQuoteID\r\n                inner join tblGoodsInfo on tblGoodsInfo.fGoodsID=tblPrjItemGoods.fGoodsID\r\n                 WHERE tblPrjItemGoods.fSyncRecordStatus>=0 and \r\n                 tblPrjInfo.fSyncRecordStatus>=0 and \r\n                 tblPrjQuote.fSyncRecordStatus>=0 and \r\n                 tblGoodsInfo.fSyncRecordStatus>=0 and (tblPrjInfo.fStateTag='quote_qd' or tblPrjInfo.fStateTag='quote_sg' or tblPrjInfo.fStateTag='quote_gb') ";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    sql += _SqlWhere;
                }
                sql+="  ORDER BY  tblPrjInfo.fQDDateTime desc,tblPrjInfo.fPrjName";
                DataSet MyDataSet = BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                _DataSource = MyDataSet.Tables[0];
            }
            catch
            {
                // Any error returns null.
                _DataSource = null;
            }
            return _DataSource;
        }

        public DataTable getGridData_ZCC(string _SqlWhere)
        {
            string sql = "";
            DataTable _DataSource = null;
            try
            {
                // The tblPrjGoodsQuote counterpart of getGridData_ItemC, dropping the same
                // order-time and payment columns from getGridData_ZC.
                sql = "SELECT  tblPrjGoodsQuote.fID as ID,  (case tblPrjGoodsQuote.fOrderState when 'goods_order_01' then '已下单' when 'goods_order_02' then '生产中' when 'goods_order_03' then '备货中' when 'goods_order_04' then '已发货' when  'goods_order_05' then '已收货'  when  '2' then '审核中' when  '3' then '审核退回'  else '未下单' end )as 订单状态,tblPrjInfo.fPrjName as 工程名称,tblPrjQuote.fQuoteName as 项目名称,tblGoodsInfo.fGoodsNb as 材料编号,\r\n                    tblPrjGoodsQuote.fGoodsName as 材料名称,tblGoodsInfo.fOfferID as 供货商ID,tblGoodsInfo.fOfferName as 供货商名称,tblPrjGoodsQuote.fPinPai as 品牌,tblPrjGoodsQuote.fUnit as 单位,tblPrjGoodsQuote.fSpec as 规格型号,\r\n                tblPrjGoodsQuote.fCostPriceAvg as 成本价格,tblPrjGoodsQuote.fNumber as 用量,tblPrjGoodsQuote.fOrderNum as 下单量,tblPrjGoodsQuote.fOrderMoney as 下单金额,tblPrjGoodsQuote.fOrderUserName as 下单人,\r\n               tblPrjGoodsQuote.fOrderTxt as 备注\r\n                from tblPrjGoodsQuote\r\n                inner join tblPrjInfo on tblPrjInfo.fPrjID=tblPrjGoodsQuote.fPrjID\r\n                inner join tblPrjQuote on tblPrjQuote.fPrjQuoteID=tblPrjGoodsQuote.fPrjQuoteID\r\n                inner join tblGoodsInfo on tblGoodsInfo.fGoodsID=tblPrjGoodsQuote.fGoodsID\r\n                 WHERE tblPrjGoodsQuote.fSyncRecordStatus>=0 and \r\n                 tblPrjInfo.fSyncRecordStatus>=0 and \r\n                 tblPrjQuote.fSyncRecordStatus>=0 and \r\n                 tblGoodsInfo.fSyncRecordStatus>=0 and  (tblPrjInfo.fStateTag='quote_qd' or tblPrjInfo.fStateTag='quote_sg' or tblPrjInfo.fStateTag='quote_gb')";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    sql += _SqlWhere;
                }
                sql+="  ORDER BY  tblPrjInfo.fQDDateTime desc,tblPrjInfo.fPrjName";
                DataSet MyDataSet = BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                _DataSource = MyDataSet.Tables[0];
            }
            catch
            {
                // Any error returns null.
                _DataSource = null;
            }
            return _DataSource;
        }

        public DataTable getGridData_CLXD(string _SqlWhere)
        {
            string sql = "";
            DataTable _DataSource = null;
            try
            {
                // Lists each tblPrjGoodsQuote material with the quantity already ordered. The left
                // joins keep materials that have no order. tblOrder rows are matched on the
                // project and on fBudgetBillID equal to the quote, then tblOrderDetail rows of
                // those orders are matched for the same goods. Their fNumber values are summed,
                // giving NULL when nothing matched. The status filters on orders and details sit
                // inside the ON clauses, so an excluded order removes only its quantities from the
                // sum and does not drop the material. fTxt and fSGTxt are converted to
                // varchar(8000), and the same expressions appear in GROUP BY, since non-aggregated
                // select expressions must match grouping expressions.
                sql = "select distinct tblprjquote.fPrjQuoteID as 工程预算ID,tblprjgoodsquote.fID as QuoteGoodsID,\r\ntblprjinfo.fItemMgrID as 项目经理ID,tblprjinfo.fItemMgrName as 项目经理,tblPrjInfo.fQDDateTime,tblPrjInfo.fPrjName,\r\ntwfuserinfo.fMobile as 经理电话,tblprjinfo.fAdd as 收货地址,tblprjgoodsquote.fGoodsID as 材料ID,\r\ntblGoodsInfo.fGoodsNb as 材料编号,tblprjgoodsquote.fID as 预算材料信息ID,\r\ntblprjgoodsquote.fGoodsName as 材料名称,tblGoodsInfo.fOfferName AS 供货商,tblprjgoodsquote.fPinPai as 材料品牌,\r\ntblprjgoodsquote.fUnit as 单位,tblprjgoodsquote.fSpec as 规格,tblGoodsInfo.fPriceCost as 单价,\r\ntblprjgoodsquote.fNumber as 数量,sum(tblOrderDetail.fNumber) as 已下单数量,\r\nconvert(varchar(8000),tblprjgoodsquote.fTxt) as 备注 ,convert(varchar(8000),tblprjgoodsquote.fSGTxt) as 施工备注\r\nfrom tblprjinfo \r\ninner join tblprjquote on tblprjinfo.fprjid=tblprjquote.fprjid \r\ninner join tblprjgoodsquote on tblprjquote.fprjquoteid=tblprjgoodsquote.fprjquoteid \r\ninner join tblGoodsInfo on tblprjgoodsquote.fgoodsid=tblGoodsInfo.fGoodsID \r\nLEFT join tblorder on tblorder.fprjid=tblprjinfo.fprjid and tblorder.fBudgetBillID=tblprjquote.fPrjQuoteID \r\nand tblorder.fSyncRecordStatus>=0\r\nLEFT join tblOrderDetail on tblorder.fguid=tblOrderDetail.forderid  and tblOrderDetail.fGoodsID=tblprjgoodsquote.fgoodsid \r\nand tblOrderDetail.fSyncRecordStatus>=0\r\nLEFT join twftask on TblOrder.FGuid=twftask.ftasknb and twftask.fstepnb not in ('goods_xd_1')\r\nLEFT join twfuserinfo on tblprjinfo.fItemMgrID=twfuserinfo.fuserid\r\nwhere tblprjinfo.fsyncrecordstatus>-1 and tblprjquote.fsyncrecordstatus>-1 \r\nand tblprjgoodsquote.fsyncrecordstatus>-1 ";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // _SqlWhere lands before GROUP BY, so it filters rows before aggregation and
                    // cannot test the summed quantity.
                    sql += _SqlWhere;
                }
                // Grouping includes tblPrjGoodsQuote.fID, so each quoted material row yields one
                // result row. Results are sorted by newest project, then by name, then by quoted
                // quantity.
                sql+=" GROUP BY\r\n  tblprjquote.fPrjQuoteID,tblPrjInfo.fQDDateTime,tblPrjInfo.fPrjName,\r\n  tblprjinfo.fItemMgrID,tblprjinfo.fItemMgrName,twfuserinfo.fMobile,tblprjinfo.fAdd,tblprjgoodsquote.fGoodsID,\r\n  tblGoodsInfo.fGoodsNb,tblprjgoodsquote.fID,\r\n  tblprjgoodsquote.fGoodsName,tblGoodsInfo.fOfferName,tblprjgoodsquote.fPinPai,\r\n  tblprjgoodsquote.fUnit,tblprjgoodsquote.fSpec,tblGoodsInfo.fPriceCost,\r\n  tblprjgoodsquote.fNumber,tblprjgoodsquote.fYOrderNum,convert(varchar(8000),tblprjgoodsquote.fTxt),\r\n  convert(varchar(8000),tblprjgoodsquote.fSGTxt)\r\n  ORDER BY  tblPrjInfo.fQDDateTime desc,tblPrjInfo.fPrjName,tblprjgoodsquote.fNumber";
                DataSet MyDataSet = BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                _DataSource = MyDataSet.Tables[0];
            }
            catch
            {
                // Any error returns null.
                _DataSource = null;
            }
            return _DataSource;
        }

        public DataTable getGridData_JCCLXD(string _SqlWhere)
        {
            string sql = "";
            DataTable _DataSource = null;
            try
            {
                // The same ordered-quantity report over tblPrjItemGoods. Quantity is fPrjNumber ×
                // fNumber as decimal(9,2), which overflows above 9,999,999.99 and makes the method
                // return null. The construction-remark column is always an empty string. Order
                // details are matched on tblGoodsInfo.fGoodsID. The status filters for quote, item
                // goods and goods sit in the inner join conditions, which filters the same way a
                // WHERE test would.
                sql = "select distinct tblprjquote.fPrjQuoteID as 工程预算ID,tblPrjItemGoods.fPrjItemGoodsID as QuoteGoodsID,\r\ntblprjinfo.fItemMgrID as 项目经理ID,tblprjinfo.fItemMgrName as 项目经理,tblPrjInfo.fQDDateTime,tblPrjInfo.fPrjName,\r\ntwfuserinfo.fMobile as 经理电话,tblprjinfo.fAdd as 收货地址,tblPrjItemGoods.fGoodsID as 材料ID,\r\ntblGoodsInfo.fGoodsNb as 材料编号,tblPrjItemGoods.fPrjItemGoodsID as 预算材料信息ID,\r\ntblPrjItemGoods.fGoodsName as 材料名称,tblGoodsInfo.fOfferName AS 供货商,tblPrjItemGoods.fPinPai as 材料品牌,\r\ntblPrjItemGoods.fUnit as 单位,tblPrjItemGoods.fSpec as 规格,tblGoodsInfo.fPriceCost as 单价,\r\nCONVERT(decimal (9,2),tblPrjItemGoods.fPrjNumber * tblPrjItemGoods.fNumber) as 数量,sum(tblOrderDetail.fNumber) as 已下单数量,\r\nconvert(varchar(8000),tblPrjItemGoods.fTxt) as 备注 ,'' as 施工备注\r\nfrom tblprjinfo \r\ninner join tblprjquote on tblprjinfo.fprjid=tblprjquote.fprjid and tblprjquote.fsyncrecordstatus>-1 \r\ninner join tblPrjItemGoods on tblprjquote.fprjquoteid=tblPrjItemGoods.fprjquoteid  and tblPrjItemGoods.fsyncrecordstatus>-1\r\ninner join tblGoodsInfo on tblPrjItemGoods.fgoodsid=tblGoodsInfo.fGoodsID  and tblGoodsInfo.fsyncrecordstatus>-1\r\nLEFT join tblorder on tblorder.fprjid=tblprjinfo.fprjid  and tblorder.fBudgetBillID=tblprjquote.fPrjQuoteID  \r\nand tblorder.fSyncRecordStatus>=0\r\nLEFT join tblOrderDetail on tblorder.fguid=tblOrderDetail.forderid  and tblOrderDetail.fGoodsID=tblGoodsInfo.fGoodsID \r\nand tblOrderDetail.fSyncRecordStatus>=0\r\nLEFT join twftask on TblOrder.FGuid=twftask.ftasknb\r\nand twftask.fstepnb not in ('goods_xd_1') \r\nLEFT join twfuserinfo on tblprjinfo.fItemMgrID=twfuserinfo.fuserid\r\nwhere tblprjinfo.fsyncrecordstatus>-1 ";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // Like the other methods, the appended text filters rows before grouping.
                    sql += _SqlWhere;
                }
                // fPrjNumber and fNumber are grouped separately, which makes their product a valid
                // select expression. Ordering by the quantity alias sorts by that computed
                // product. Grouping on fPrjItemGoodsID keeps one row per item-goods record.
                sql+=" group by tblprjquote.fPrjQuoteID,tblprjinfo.fItemMgrID,convert(varchar(8000),tblPrjItemGoods.fTxt),\r\ntblprjinfo.fItemMgrName,twfuserinfo.fMobile,tblprjinfo.fAdd,tblPrjItemGoods.fGoodsID,tblGoodsInfo.fGoodsNb,\r\ntblPrjItemGoods.fGoodsName,tblGoodsInfo.fOfferName,tblPrjItemGoods.fPinPai,tblPrjItemGoods.fUnit,tblPrjItemGoods.fPrjNumber ,tblPrjItemGoods.fNumber,\r\ntblPrjItemGoods.fSpec,tblGoodsInfo.fPriceCost,tblprjinfo.fQDDateTime,tblprjinfo.fPrjName,tblPrjItemGoods.fPrjItemGoodsID\r\nORDER BY  tblPrjInfo.fQDDateTime desc,tblPrjInfo.fPrjName,数量";
                DataSet MyDataSet = BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                _DataSource = MyDataSet.Tables[0];
            }
            catch
            {
                // Any error returns null.
                _DataSource = null;
            }
            return _DataSource;
        }
    }
}
