/*
 * Builds and maintains the payment-node rows in tblNodePay for a project. It lists projects that
 * do or do not yet have nodes, creates a node set from a price-list template, and computes each
 * node's amount from a formula text with bracketed tokens. It also moves amounts between nodes
 * when a hidden node precedes a shown one or when change quotes appear. The three creation methods
 * loop over template rows, price each node through GetEveryPayMoney or GetZCPayMoney, and insert
 * it with bllNodePay; CreatedNodeList also starts a "wf_pay" workflow task per node. fIsCheck
 * keeps the sets apart: "0" for nodes priced with "manager", "1" with "Client", "2" for ZC nodes,
 * and "6" and "7" for single nodes saved by SaveSD and SaveSDPrj. Failures are absorbed by catch
 * blocks that return false, null, 0 or a message text.
 */
using System;
using System.Collections.Generic;
using BELVATRA.Model;
using BELVATRA.IDAL;
using BELVATRA.DBUtility;
using System.Data;
using BELVATRA.Common;

namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets an instance be used by reference across
    /// application-domain (remoting) boundaries. The only state is the helper objects below,
    /// created with each instance and shared by all its methods.
    /// </summary>
    public class tblNodePayMgr:MarshalByRefObject
    {
        #region 创建付款节点(家装计算)
        /// <summary>
        /// Reads template rows from tblPriceList by a where-clause fragment; each row supplies a
        /// node's id, name, formula, formula text and sort order.
        /// </summary>
        private tblPriceList bllprice = new tblPriceList();
        /// <summary>
        /// 数据库操作类
        /// </summary>
        private BELVATRA.BLL.tblNodePay bllNodePay = new BELVATRA.BLL.tblNodePay();
        /// <summary>
        /// TaskAdd("wf_pay", nodeId, user, null, ref taskid) starts the workflow task for one node;
        /// the task id comes back through the ref argument.
        /// </summary>
        private clsWorkFlow bllWF = new clsWorkFlow();
        /// <summary>
        /// Loads tblPrjQuote rows, which supply the signed amount, sum price and quote id used in
        /// the amount calculations.
        /// </summary>
        BELVATRA.BLL.tblPrjQuote bllQuote = new BELVATRA.BLL.tblPrjQuote();
        /// <summary>
        /// Reads the quote's price-list rows, which supply the SJMoney value used in formulas.
        /// </summary>
        BELVATRA.BLL.tblPrjPriceList bllPrjPriceList = new BELVATRA.BLL.tblPrjPriceList();
        /// <summary>
        /// getPrjSum supplies the totals of added ("add") and removed ("del") work for a project.
        /// </summary>
        BELVATRA.BLL.Manager.tblPrjInfoMgr bllPrjInfoMgr = new BELVATRA.BLL.Manager.tblPrjInfoMgr();
        /// <summary>
        /// Runs the fShouldPay sum queries and evaluates a formula text into a decimal through
        /// CalcExpression.
        /// </summary>
        BELVATRA.DBUtility.DbHelperSQLRemote dbSQLRemote = new BELVATRA.DBUtility.DbHelperSQLRemote();
        /// <summary>
        /// Loads the project record, used for fPrjID in queries and for fPrjName on each node.
        /// </summary>
        private BELVATRA.BLL.tblPrjInfo bllprj = new BELVATRA.BLL.tblPrjInfo();
        BELVATRA.BLL.TblPayDetail bllpaydetail = new BELVATRA.BLL.TblPayDetail();
        /// <summary>
        /// Reads extra charges of a cost type that GetMoneyByType assigns to a node.
        /// </summary>
        BELVATRA.BLL.tblPrjOtherCharge bllcharge = new tblPrjOtherCharge();
        public tblNodePayMgr()
        {
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlStr(string value)
        {
            // Doubles every single quote, so a value can sit inside a '...' SQL literal without
            // ending it. Null is passed through; concatenating null into a string adds nothing, so
            // the literal becomes ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 取付款节点创建、终审列表
        /// </summary>
        /// <param name="_Type">类型（0为创建 1为终审）</param>
        /// <param name="_SqlWhere">查询条件</param>
        /// <returns></returns>
        public DataTable getCreateEditGridList(string _Type, string _SqlWhere,string IsCheck)
        {
            // Returns the project rows for the node creation (_Type "0") or final-review screen.
            // Each row holds the signed quote, the client data and the project's staff names.
            string strSqlCmdText = "";
            DataTable ModDt = null;
            try
            {
                // The base query keeps quotes in states quote_qd, quote_sg, quote_gb or quote_ok
                // whose rows on all three tables have fSyncRecordStatus >= 0. It takes 'item'
                // quotes, and a 'zc' quote only when the project has no such 'item' quote, so each
                // project shows through one quote type. The 水电预收款 column is a scalar subquery over
                // the project's 'item_sd' quote, so it must return at most one row for the query
                // to run.
                strSqlCmdText = "SELECT   tblPrjQuote.fQuoteTypeID as 预算类型,tblPrjInfo.fPrjID AS ID, tblPrjInfo.fStateTag AS tag,tblPrjInfo.fClientName AS 客户名称,  \r\n                      tblPrjInfo.fTel AS 联系电话, tblPrjInfo.fLPName AS 楼盘, tblPrjQuote.fQDDate AS 签单日期, tblPrjInfo.fClientID AS '客户ID',\r\n                      tblPrjQuote.fQDMoney AS 签单金额 ,(select fqdmoney  from tblprjquote  where fSyncRecordStatus>=0 and fPrjID=tblPrjInfo.fPrjID and fquotetypeid='item_sd' ) as 水电预收款,\r\n                     tblPrjInfo.fYWUserName AS 业务员,tblPrjInfo.fSJSUserName AS 设计师,\r\n                      tblPrjInfo.fItemMgrName as 项目经理,tblPrjInfo.fPrjMgrName as 工程监理,tblClientInfo.fAdd as 地址\r\n                     \r\n                      from tblPrjInfo inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID \r\n                      inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID \r\n                      WHERE (tblPrjQuote.fStateTag='quote_qd' or tblPrjQuote.fStateTag='quote_sg' \r\n                      or tblPrjQuote.fStateTag='quote_gb' or tblPrjQuote.fStateTag='quote_ok')\r\n                      and tblPrjInfo.fSyncRecordStatus>=0 and tblPrjQuote.fSyncRecordStatus>=0\r\n                      and tblClientInfo.fSyncRecordStatus>=0 and (tblPrjQuote.fQuoteTypeID='item' or \r\n                      (tblPrjQuote.fQuoteTypeID='zc' and \r\n                      tblPrjInfo.fPrjID not in (select tblPrjInfo.fPrjID \r\n                      from tblPrjInfo inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID \r\n                      inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID \r\n                      WHERE (tblPrjQuote.fStateTag='quote_qd' or tblPrjQuote.fStateTag='quote_sg' \r\n                      or tblPrjQuote.fStateTag='quote_gb' or tblPrjQuote.fStateTag='quote_ok')\r\n                      and tblPrjInfo.fSyncRecordStatus>=0 and tblPrjQuote.fSyncRecordStatus>=0\r\n                      and tblClientInfo.fSyncRecordStatus>=0 and tblPrjQuote.fQuoteTypeID='item'\r\n                      )))  ";
                // "0" keeps projects that have no live node row with fIsCheck '2' or IsCheck; any
                // other value, including null, keeps only projects that have one. For example,
                // _Type "0" with IsCheck "0" lists projects with neither "0" nor "2" nodes.
                if (_Type != null && _Type.Trim().Equals("0"))
                {
                    strSqlCmdText += " and tblPrjInfo.fPrjID not IN (SELECT DISTINCT fPrjID FROM  tblnodepay where tblnodepay.fSyncRecordStatus>=0 and (fIsCheck='2' or fIsCheck='"+SqlStr(IsCheck)+"'))";
                }
                else
                {
                    strSqlCmdText += " and tblPrjInfo.fPrjID IN (SELECT DISTINCT fPrjID FROM  tblnodepay  where tblnodepay.fSyncRecordStatus>=0 and (fIsCheck='2' or fIsCheck='"+SqlStr(IsCheck)+"'))";
                }
                // _SqlWhere is appended as given, without escaping, so the caller must pass a
                // complete fragment that continues the WHERE clause, starting with a connector
                // such as " and ".
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSqlCmdText += _SqlWhere;
                }
                // Only the first table of the DataSet is used. Any exception, such as a malformed
                // fragment or a database error, makes the method return null, so callers must
                // check for null.
                DataSet RstDT = DbHelperSQL.Query(strSqlCmdText);
                ModDt = RstDT.Tables[0];
            }
            catch
            {
                ModDt = null;
            }
            return ModDt;
        }
        /// <summary>
        /// 取付款节点创建列表(集团或分公司待审核项目)
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getCreateGridList(string _Type,string _SqlWhere,string IsCheck)
        {
            string strSqlCmdText = "";
            DataTable ModDt = null;
            try
            {
                // Same columns as getCreateEditGridList except the quote-type column. It accepts
                // only 'item' quotes, with no 'zc' fallback, and its node filter below tests
                // fIsCheck = IsCheck alone, without the extra '2'.
                strSqlCmdText = "SELECT   tblPrjInfo.fPrjID AS ID, tblPrjInfo.fStateTag AS tag,tblPrjInfo.fClientName AS 客户名称, tblPrjInfo.fClientID AS 客户ID,  \r\n                      tblPrjInfo.fTel AS 联系电话, tblPrjInfo.fLPName AS 楼盘, tblPrjQuote.fQDDate AS 签单日期, \r\n                      tblPrjQuote.fQDMoney AS 签单金额 ,(select fqdmoney  from tblprjquote  where fSyncRecordStatus>=0 and fPrjID=tblPrjInfo.fPrjID and fquotetypeid='item_sd' ) as 水电预收款,\r\n                     tblPrjInfo.fYWUserName AS 业务员,tblPrjInfo.fSJSUserName AS 设计师,\r\n                      tblPrjInfo.fItemMgrName as 项目经理,tblPrjInfo.fPrjMgrName as 工程监理,tblClientInfo.fAdd as 地址\r\n                      \r\n                      from tblPrjInfo inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID \r\n                      inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID \r\n                      WHERE 1=1 and (tblPrjQuote.fStateTag='quote_qd' or tblPrjQuote.fStateTag='quote_sg' or tblPrjQuote.fStateTag='quote_gb' or tblPrjQuote.fStateTag='quote_ok') and tblPrjQuote.fQuoteTypeID='item' \r\n                      and tblPrjInfo.fSyncRecordStatus>=0 and tblPrjQuote.fSyncRecordStatus>=0\r\n                      and tblClientInfo.fSyncRecordStatus>=0";
                if (_Type != null && _Type.Trim().Equals("0")) {//0表示项目创建中心未创建列表
                    strSqlCmdText += " and tblPrjInfo.fPrjID not IN (SELECT DISTINCT fPrjID FROM  tblnodepay where tblnodepay.fSyncRecordStatus>=0 and fIsCheck='" + SqlStr(IsCheck) + "')";
                }
                else {
                    // Any _Type other than "0", including null, lists projects that already have a
                    // live node row with the given fIsCheck.
                    strSqlCmdText += " and tblPrjInfo.fPrjID IN (SELECT DISTINCT fPrjID FROM  tblnodepay  where tblnodepay.fSyncRecordStatus>=0 and fIsCheck='"+SqlStr(IsCheck)+"')";
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSqlCmdText += _SqlWhere;
                }
                // Any exception returns null instead of a table.
                DataSet RstDT = DbHelperSQL.Query(strSqlCmdText);
                ModDt = RstDT.Tables[0];
            }
            catch
            {
                ModDt = null;
            }
            return ModDt;
        }
        /// <summary>
        /// 新建付款节点列表
        /// </summary>
        /// <param name="_PrjID">项目编码</param>
        /// <param name="_ModUserInfo"></param>
        /// <returns></returns>
        public bool CreatedNodeList(string _PrjID, BELVATRA.Model.TWFUserInfo _ModUserInfo, string _xsid)
        {
            // Creates the nodes priced with "manager" (fIsCheck "0") for a project, one per
            // template row, and starts a workflow task for each node added. _xsid is passed
            // through to pick the price coefficient.
            string strSqlCmdText = "";
            bool RetVal = false;
            try
            {
                // A null or blank project id returns false without touching the database.
                if (_PrjID != null && _PrjID.Trim().Length > 0)
                {
                    string taskid = "";//工作流序列号
                    // The template rows are those with PRICE_TYPE_03 and PRICELIST_TYPE_02 and
                    // ftag other than '1' or '2', in fsort order. Nodes are inserted in that
                    // order, and the balance formulas depend on it because they subtract the nodes
                    // already stored.
                    strSqlCmdText = " fPriceTypeListID = 'PRICE_TYPE_03' and fPriceTypeID = 'PRICELIST_TYPE_02' and ftag <> '1' and ftag <> '2'  order by fsort";
                    List<BELVATRA.Model.tblPriceList> ListPriceListType = bllprice.GetModelList(strSqlCmdText);
                    // One model instance is reused for every template row. Each pass overwrites
                    // all the fields set below, including a new fID, before Add is called.
                    BELVATRA.Model.tblNodePay modNodePay = new BELVATRA.Model.tblNodePay();
                    
                    foreach(BELVATRA.Model.tblPriceList modPriceListType in ListPriceListType)
                    {
                        // The id is made before pricing because GetMoneyByType writes it into
                        // tblPrjOtherCharge and tblpaydetail rows, which links those charges to
                        // this node before the node row exists.
                        string _id = Utils.getGUID();
                        modNodePay.fID = _id;
                        modNodePay.fPrjID = _PrjID;
                        // The project is loaded again on each pass. If it cannot be loaded,
                        // reading fPrjName throws; the outer catch then returns false, and any
                        // nodes already inserted stay in place.
                        BELVATRA.Model.tblPrjInfo modPrj = bllprj.GetModel(_PrjID);
                        modNodePay.fPrjName = modPrj.fPrjName;
                        modNodePay.fNodeID = modPriceListType.fPriceListID;
                        modNodePay.fNodeName = modPriceListType.fName;
                        modNodePay.fAllPrjMoney = 0;
                        modNodePay.fLastMoney = 0;
                        // "manager" selects the manager branch of GetEveryPayMoney. That branch
                        // also writes the quote's fFBprice, so it does so once for each template
                        // row.
                        modNodePay.fShouldPay = GetEveryPayMoney(_PrjID, _id, modPriceListType.fFormula, "manager", _ModUserInfo,_xsid);
                        modNodePay.fCurrentMoney = modNodePay.fShouldPay;
                        modNodePay.fOtherMoney = 0;
                        modNodePay.fRealityPay = 0;
                        // Nothing has been paid yet, so the surplus starts equal to the amount
                        // due; for example 18000 due and 0 paid gives 18000.
                        modNodePay.fSurplusMoney = modNodePay.fShouldPay - modNodePay.fRealityPay;
                        modNodePay.fNodeFormula = modPriceListType.fFormula;
                        modNodePay.fNodeFormulaText = modPriceListType.fTxt;
                        modNodePay.fIsSign = "0";
                        modNodePay.fIsAgreePay = "0";
                        // fIsCheck "0" is the key that the list queries, CheckNodeShouldPay,
                        // RepeatCalculate and the SYK balance sum use to find this node set.
                        modNodePay.fIsCheck = "0";
                        modNodePay.fIsComplete = "0";
                        modNodePay.fIsShow = "1";
                        modNodePay.fIsUpdate = "1";
                        modNodePay.fSort = modPriceListType.fSort;
                        modNodePay.fWriteUserID = _ModUserInfo.fUserID;
                        modNodePay.fWriteUserName = _ModUserInfo.fUserName;
                        modNodePay.fWriteTime = Utils.GetDateTime_dt().ToString();
                        // A failed Add skips the workflow task for that node and the loop goes on,
                        // so the method can still return true with fewer nodes than template rows.
                        if (bllNodePay.Add(modNodePay))
                        {
                            try
                            {
                                // TaskAdd's bool result is ignored; only an exception stops the
                                // loop. The method then returns false, with the earlier nodes and
                                // tasks already stored.
                                bllWF.TaskAdd("wf_pay", _id, _ModUserInfo, null, ref taskid);
                            }
                            catch
                            {
                                return RetVal = false;
                            }
                        }
                    }
                    // True once the loop ends, also when the template list is empty and no node
                    // was made.
                    RetVal = true;
                }
            }
            catch
            {
            }

            return RetVal;
        }
        /// <summary>
        /// 新建付款节点列表
        /// </summary>
        /// <param name="_PrjID">项目编码</param>
        /// <param name="_ModUserInfo"></param>
        /// <returns></returns>
        public bool CreatedNodeList(string _PrjID, BELVATRA.Model.TWFUserInfo _ModUserInfo)
        {
           // An empty _xsid adds no extra condition to the coefficient query in GetEveryPayMoney.
           return CreatedNodeList(_PrjID,_ModUserInfo,"");
        }
        /// <summary>
        /// 公式解析
        /// </summary>
        /// <param name="_prjid">项目编码</param>
        /// <param name="Formula">公式</param>
        /// <returns></returns>
        private decimal GetEveryPayMoney(string _prjid,string fnodeid,string Formula,string ftype,BELVATRA.Model.TWFUserInfo _ModUserInfo,string _xsid)
        {
            // Prices one node. It loads the project and its first qualifying 'item' quote and
            // collects base totals, extra charges and change totals. The balance tokens return a
            // remainder directly; for any other formula the tokens are replaced with numbers and
            // the resulting text is evaluated. Any exception yields 0.
            decimal Money = 0;
            try
            {
                BELVATRA.Model.tblPrjInfo modPrj = bllprj.GetModel(_prjid);
                List<string> PStr = new List<string>();
                BELVATRA.Model.tblPrjQuote modquote = null;
                // Only quotes in a signed or later state with a live record count, and only the
                // first one returned is used.
                string strwhere = " fPrjID='" + modPrj.fPrjID + "' and fquotetypeid = 'item' and (tblPrjQuote.fStateTag='quote_qd' or tblPrjQuote.fStateTag='quote_sg' or tblPrjQuote.fStateTag='quote_gb' or tblPrjQuote.fStateTag='quote_ok')  and fSyncRecordStatus>=0 ";
                List<BELVATRA.Model.tblPrjQuote> listquote = bllQuote.GetModelList(strwhere);
                if (listquote != null && listquote.Count > 0)
                {
                    // If no quote matches, modquote stays null. The next use of
                    // modquote.fPrjQuoteID then throws, and the catch turns that into an amount of
                    // 0.
                    modquote = listquote[0];
                }

                decimal SJMoney = 0;

                // The fixed fPriceNb value picks the price-list rows of the quote. The loop
                // overwrites SJMoney on every row, so the last row in fSort order wins: rows worth
                // 100 and then 250 give 250.
                List<BELVATRA.Model.tblPrjPriceList> list = bllPrjPriceList.GetModelList(" fPrjID='" + modPrj.fPrjID + "' and fPrjQuoteID='" + modquote.fPrjQuoteID + "' and fPriceNb='b1f2d1cd-a258-48b4-8069-7e45935b1161'  and fSyncRecordStatus>=0 order by fSort ");
                if (list != null && list.Count > 0)
                {
                    foreach (BELVATRA.Model.tblPrjPriceList model in list)
                    {
                        if (model != null)
                            SJMoney = BELVATRA.Common.Utils.StrToDecimal(model.fDecimal, 0);
                    }
                }
                //工程项目签单金额
                decimal Charge_1 = 0;
                // Charges are fetched only when the formula is exactly the matching token, because
                // GetMoneyByType also assigns the charges to this node and writes pay-detail rows.
                // Calling it for another node would book the charges there instead.
                if (Formula != null && Formula.Equals("[PRJ_Node_ORDERMONEY]"))
                {
                    Charge_1 = GetMoneyByType("Charge_1", ftype, modPrj.fPrjID, fnodeid, _ModUserInfo);
                }
                //水电增减项目配置费
                decimal Charge_2 = 0;
                if (Formula != null && Formula.Equals("[PRJ_Node_DSKXCOST]"))
                {
                    Charge_2 = GetMoneyByType("29b64a59-cb43-4208-a1eb-bf00ea7957b4", ftype, modPrj.fPrjID, fnodeid, _ModUserInfo);
                }
                //管理费用价格
                decimal Charge_3 = 0;
                if (Formula != null && Formula.Equals("[PRJ_Node_MGRPRICE]"))
                {
                    Charge_3 = GetMoneyByType("87eebb16-dd1c-48d4-94ef-bc7d2d93c557", ftype, modPrj.fPrjID, fnodeid, _ModUserInfo);
                }
                //项目经理借款
                decimal Charge_4 = 0;
                if (Formula != null && Formula.Equals("[PRJ_Node_XMJLJK]"))
                {
                    Charge_4 = GetMoneyByType("Charge_3", ftype, modPrj.fPrjID, fnodeid, _ModUserInfo);
                }
                decimal addPrjprice = 0;//增加项目工程
                decimal addPrjprice_cb = 0;
                decimal detPrjprice = 0;//减少项目工程
                decimal detPrjprice_cb = 0;
                decimal addsdprice = 0;//增加项目工程水电
                decimal addsdprice_cb = 0;
                // Starts at 1, so the Client branch multiplies by 1, and the manager branch keeps
                // 1 when no coefficient row is found.
                decimal ChangeXS = 1;
                decimal sumprice = 0;
                decimal plsumprice = 0;
                decimal mgrsumprice = 0;
                decimal Charge_5 = 0;//材料
                
                // The manager branch sets sumprice and mgrsumprice, the base for
                // [PRJ_Node_MGRCOST] and for the balance, and stores mgrsumprice on the quote.
                // Client uses only the signed amount. Any other ftype leaves both at 0.
                if (ftype != null && ftype.Trim().Equals("manager"))
                {
                    DataTable dt = null;
                    // Reads the live, enabled 发包预算金额 setting. If no row exists, Rows[0] throws and
                    // the node amount becomes 0. The value "0" bases the total on the project's
                    // 'item_fab' quote; any other value uses the main quote with the coefficient.
                    string strcmtext = "select fValue from TblSysConfig where fSyncRecordStatus>=0 and fType='发包预算金额' and fStatus=0";
                    dt = BELVATRA.DBUtility.DbHelperSQL.Query_dt(strcmtext);
                    if (Utils.ObjToStr(dt.Rows[0][0], "").Equals("0"))
                    {
                        strcmtext = " select fSumPrice from tblPrjQuote where fSyncRecordStatus>=0 and fPrjID='" + modPrj.fPrjID + "'and fQuoteTypeID='item_fab'";
                        DataTable dt_SD = BELVATRA.DBUtility.DbHelperSQL.Query_dt(strcmtext);
                        if (dt_SD != null && dt_SD.Rows.Count > 0)
                        {
                            // If the project has no 'item_fab' quote, sumprice stays 0.
                            sumprice = Utils.StrToDecimal(dt_SD.Rows[0][0].ToString(), 0);
                        }
                        mgrsumprice = sumprice;
                        // Adds up fPrjTypeTag over the quote's price-list rows not marked
                        // fIsUpdate '1'. For example, an 'item_fab' sum of 10000 with tags 300 and
                        // 200 gives mgrsumprice 10500.
                        strwhere = " select fPrjTypeTag FROM tblPrjPriceList where fPrjQuoteID='" + modquote.fPrjQuoteID + "' and fPrjID='" + modPrj.fPrjID + "' and fSyncRecordStatus>=0 and (fIsUpdate is null or fIsUpdate <>'1')";
                        DataTable dt_Price = BELVATRA.DBUtility.DbHelperSQL.Query_dt(strwhere);
                        if (dt_Price != null && dt_Price.Rows.Count > 0)
                        {
                            plsumprice = 0;
                            for (int i = 0; i < dt_Price.Rows.Count; i++)//通用材料总价和业主材料总价均实算单价已转换为材料总价
                            {
                                plsumprice += Utils.ObjToDecimal(dt_Price.Rows[i][0], 0);

                            }
                            mgrsumprice += plsumprice;
                        }
                    }
                    else
                    {
                        // For example, fSumPrice 80000 minus fSumPriceList 20000 gives sumprice
                        // 60000; with a coefficient of 0.9, mgrsumprice becomes 54000 before the
                        // price-list tags are added.
                        sumprice = Utils.StrToDecimal(modquote.fSumPrice - modquote.fSumPriceList, 0);
                        // _xsid is appended after the list-type condition, so it must be empty or
                        // a fragment that starts with a connector. The first row's fName is parsed
                        // as the coefficient, with 0 as the default argument.
                        strcmtext = " select fName from tblList where fSyncRecordStatus>=0 and tblList.fListTypeNb ='SYS_PriceXS' " + _xsid;
                        DataTable dtValue = BELVATRA.DBUtility.DbHelperSQL.Query_dt(strcmtext);
                        if (dtValue.Rows.Count > 0)
                        {
                            ChangeXS = Utils.StrToDecimal(dtValue.Rows[0][0].ToString(), 0);
                        }
                        mgrsumprice = sumprice * ChangeXS;
                        strwhere = " select fPrjTypeTag FROM tblPrjPriceList where fPrjQuoteID='" + modquote.fPrjQuoteID + "' and fPrjID='" + modPrj.fPrjID + "' and fSyncRecordStatus>=0 and (fIsUpdate is null or fIsUpdate <>'1')";
                        DataTable dt_Price = BELVATRA.DBUtility.DbHelperSQL.Query_dt(strwhere);
                        if (dt_Price != null && dt_Price.Rows.Count > 0)
                        {
                            plsumprice = 0;
                            for (int i = 0; i < dt_Price.Rows.Count; i++)//通用材料总价和业主材料总价均实算单价已转换为材料总价
                            {
                                plsumprice += Utils.ObjToDecimal(dt_Price.Rows[i][0], 0);

                            }
                            mgrsumprice += plsumprice;
                        }
                    }
                    // Stores the computed total as the quote's fFBprice. It runs on every
                    // manager-branch call, so the last node priced leaves the final value.
                    strwhere = " update tblPrjQuote set fFBprice=" + mgrsumprice + " where fPrjQuoteID='" + modquote.fPrjQuoteID + "' and fSyncRecordStatus >=0";
                    BELVATRA.DBUtility.DbHelperSQL.ExecuteSql(strwhere);
                }
                else if (ftype != null && ftype.Equals("Client"))
                {
                    // sumprice becomes the signed amount; mgrsumprice stays 0 on this path.
                    sumprice = modquote.fQDMoney * ChangeXS;
                }
                //增加项目
                DataTable dtAddPrj = bllPrjInfoMgr.getPrjSum(modPrj.fPrjID, "add", "");
                //减少项目
                DataTable dtDetPrj = bllPrjInfoMgr.getPrjSum(modPrj.fPrjID, "del", "");
                // Only the first row of each getPrjSum table is read. A missing column makes the
                // row indexer throw, which gives an amount of 0. A DBNull value passes the null
                // check, and its ToString() is empty, so the parse falls back to the default
                // argument.
                if (dtAddPrj != null && dtAddPrj.Rows.Count > 0)
                {
                    if (dtAddPrj.Rows[0]["fPrjPrice"] != null)
                    {
                        addPrjprice = Utils.StrToDecimal(dtAddPrj.Rows[0]["fPrjPrice"].ToString(), 0);
                    }
                    if (dtAddPrj.Rows[0]["fPrjPriceCost"] != null)
                    {
                        addPrjprice_cb = Utils.StrToDecimal(dtAddPrj.Rows[0]["fPrjPriceCost"].ToString(), 0);
                    }
                }
                if (dtDetPrj != null && dtDetPrj.Rows.Count > 0)
                {
                    if (dtDetPrj.Rows[0]["fPrjPrice"] != null)
                    {
                        detPrjprice = Utils.StrToDecimal(dtDetPrj.Rows[0]["fPrjPrice"].ToString(), 0);
                    }
                    if (dtDetPrj.Rows[0]["fPrjPriceCost"] != null)
                    {
                        detPrjprice_cb = Utils.StrToDecimal(dtDetPrj.Rows[0]["fPrjPriceCost"].ToString(), 0);
                    }
                }
                if (Formula != null)
                {
                    // The balance tokens bypass formula evaluation. The amount is the base total
                    // minus the fShouldPay of every live node already stored in the same set,
                    // which includes earlier nodes of this run and any older rows. For example,
                    // mgrsumprice 54000 with two stored nodes of 20000 each gives 14000.
                    if (Formula.Equals("[PRJ_Node_SYK]") || Formula.Equals("[PRJ_Node_SYKX]"))//结余款或最终结余款
                    {
                        decimal num = 0;
                        if (ftype != null && ftype.Equals("manager"))
                        {
                            // Manager balances subtract the "0" set; the Client branch below
                            // subtracts the "1" set.
                            strwhere = "select sum(fShouldPay) as AllMoney from tblnodepay where fSyncRecordStatus>=0 and fprjid = '" + _prjid + "' and fischeck='0'";
                            DataTable dtSD = dbSQLRemote.Query_dt(strwhere);
                            if (dtSD != null && dtSD.Rows.Count > 0 && !dtSD.Rows[0]["AllMoney"].Equals("null"))
                            {
                                num = Utils.ObjToDecimal(dtSD.Rows[0]["AllMoney"],0);
                            }
                            else
                            {
                                num = 0;
                            }
                            // The manager remainder is based on mgrsumprice, not on sumprice.
                            Money = mgrsumprice - num;
                            return Money;
                        }
                        else if (ftype != null && ftype.Equals("Client"))
                        {
                            strwhere = "select sum(fShouldPay) as AllMoney from tblnodepay where fSyncRecordStatus>=0 and fprjid = '" + _prjid + "' and fischeck='1'";
                            DataTable dtSD = dbSQLRemote.Query_dt(strwhere);
                            if (dtSD != null && dtSD.Rows.Count > 0 && !dtSD.Rows[0]["AllMoney"].Equals("null"))
                            {
                                num = Utils.ObjToDecimal(dtSD.Rows[0]["AllMoney"], 0);
                            }
                            else
                            {
                                num = 0;
                            }
                            // The client remainder is the signed amount minus the stored client
                            // nodes; for example 60000 minus 45000 gives 15000.
                            Money = sumprice - num;
                            return Money;
                        }
                        // A balance token with any other ftype gives 0.
                        return Money;
                    }

                }
                // Each token is replaced by the decimal text of its value. For example,
                // "[PRJ_Node_QDCost]*0.3" with sumprice 60000 becomes "60000*0.3". A null Formula
                // throws here, which gives 0.
                Formula = Formula.Replace("[PRJ_Node_QDCost]", Utils.ObjToStr(sumprice, "0"));
                Formula = Formula.Replace("[PRJ_Node_MGRCOST]", Utils.ObjToStr(mgrsumprice, "0"));
                Formula = Formula.Replace("[PRJ_Node_SJCost]", SJMoney.ToString());
                Formula = Formula.Replace("[PRJ_Node_AddPRJ]", addPrjprice.ToString());
                Formula = Formula.Replace("[PRJ_Node_ADDPRJCOST]", addPrjprice_cb.ToString());
                Formula = Formula.Replace("[PRJ_Node_AddSD]",addsdprice.ToString());
                Formula = Formula.Replace("[PRJ_Node_ADDSDCOST]", addsdprice_cb.ToString());
                Formula = Formula.Replace("[PRJ_Node_DECPRJ]", detPrjprice.ToString());
                Formula = Formula.Replace("[PRJ_Node_DECPRJCOST]", detPrjprice_cb.ToString());
                Formula = Formula.Replace("[PRJ_Node_ORDERMONEY]", Charge_1.ToString());
                Formula = Formula.Replace("[PRJ_Node_DSKXCOST]", Charge_2.ToString());
                Formula = Formula.Replace("[PRJ_Node_MGRPRICE]", Charge_3.ToString());
                Formula = Formula.Replace("[PRJ_Node_XMJLJK]", Charge_4.ToString());
                Formula = Formula.Replace("[PRJ_Node_MATEPRICE]", Charge_5.ToString());
                // CalcExpression evaluates the text and returns the result through ref. If it
                // reports failure, for example because a token was left unreplaced, the amount is
                // set to 0.
                if (!dbSQLRemote.CalcExpression(Formula, ref Money))
                {
                    Money = 0;
                }
            }
            catch
            {
                // Money is set only in the balance branch, which returns, or by CalcExpression, so
                // an exception reaching here gives 0.
                return Money;
            }
            return Money;
        }

        /// <summary>
        /// 公式解析
        /// </summary>
        /// <param name="_prjid">项目编码</param>
        /// <param name="Formula">公式</param>
        /// <returns></returns>
        private decimal GetEveryPayMoney(string _prjid, string fnodeid, string Formula, string ftype, BELVATRA.Model.TWFUserInfo _ModUserInfo)
        {
            // Used by CreatedClientPay; the empty _xsid only matters in the manager branch.
            return GetEveryPayMoney(_prjid, fnodeid, Formula, ftype, _ModUserInfo, "");
        }
        /// <summary>
        /// 公式解析
        /// </summary>
        /// <param name="_prjid">项目编码</param>
        /// <param name="Formula">公式</param>
        /// <returns></returns>
        private decimal GetZCPayMoney(string _prjid, string fnodeid, string Formula, string ftype, BELVATRA.Model.TWFUserInfo _ModUserInfo)
        {
            // Prices one ZC node from the signed amount of the project's first ZC quote in STATE_4
            // to STATE_7. A missing quote or a null Formula throws and gives 0.
            decimal Money = 0;
            try
            {
                BELVATRA.Model.tblPrjInfo modPrj = bllprj.GetModel(_prjid);
                List<string> PStr = new List<string>();
                BELVATRA.Model.tblPrjQuote modquote = null;
                string strwhere = " fPrjID='" + modPrj.fPrjID + "' and fquotetypeid = 'ZC' and (fYWStateListID='STATE_4' or fYWStateListID='STATE_5' or fYWStateListID='STATE_6' or fYWStateListID='STATE_7')";
                List<BELVATRA.Model.tblPrjQuote> listquote = bllQuote.GetModelList(strwhere);
                if (listquote != null && listquote.Count > 0)
                {
                    modquote = listquote[0];
                }

                //工程项目签单金额
                decimal qdmoney = Utils.StrToDecimal(modquote.fQDMoney.ToString(), 0);
                // The balance is the signed amount minus the fShouldPay of the ZC nodes ("2")
                // already stored for the project. For example, 30000 minus stored nodes of 10000
                // and 12000 leaves 8000.
                if (Formula.Equals("[PRJ_Node_SYKZC]"))//结余款或最终结余款
                {
                    decimal num = 0;
                    strwhere = "select sum(fShouldPay) as AllMoney from tblnodepay where fSyncRecordStatus>=0 and fprjid = '" + _prjid + "' and fischeck='2'";
                    DataTable dtSD = dbSQLRemote.Query_dt(strwhere);
                    if (dtSD != null && dtSD.Rows.Count > 0 && !dtSD.Rows[0]["AllMoney"].Equals("null"))
                    {
                        num = Utils.ObjToDecimal(dtSD.Rows[0]["AllMoney"],0);
                    }
                    else
                    {
                        num = 0;
                    }
                    Money = qdmoney - num;
                }
                else
                {
                    // The only token replaced is [PRJ_Node_ZCQDMoney]. For example,
                    // "[PRJ_Node_ZCQDMoney]*0.5" with 30000 evaluates to 15000; a failed
                    // evaluation gives 0.
                    Formula = Formula.Replace("[PRJ_Node_ZCQDMoney]", qdmoney.ToString());
                    if (!dbSQLRemote.CalcExpression(Formula, ref Money))
                    {
                        Money = 0;
                    }
                }
            }
            catch
            {
                return Money;
            }
            return Money;
        }
        /// <summary>
        /// 获取当前付款节点的其他款项
        /// </summary>
        /// <param name="ftype"></param>
        /// <param name="flage"></param>
        /// <param name="prjid"></param>
        /// <returns></returns>
        private decimal GetMoneyByType(string ftype, string flage,string prjid,string fnodeid,BELVATRA.Model.TWFUserInfo _ModUserInfo)
        {
            // Sums the open extra charges of one cost type for a project and, in one transaction,
            // assigns them to node fnodeid and writes a pay-detail row for each. It returns the
            // sum, or 0 when nothing matches, the transaction reports no rows, or an exception
            // occurs.
            decimal Money = 0;
            decimal TempMoney = 0;
            List<string> ListStr = new List<string>();
            try
            {
                string strwhere = "";
                // "manager" works on fIsPay and fPayNodeID; any other value, including null, works
                // on the client columns fIsPayClient and fPayNodeIDClient. A charge can therefore
                // belong to one node on each side.
                if (flage != null && flage.Equals("manager"))
                {
                    // Only unpaid charges not yet assigned to a node are taken, which keeps a
                    // charge from being booked to two nodes on the same side.
                    strwhere = " fCostTypeID = '" + ftype + "' and fIsPay = '0' and (fPayNodeID is null or fpaynodeid = '') and fSyncRecordStatus>=0 and fPrjID='" + prjid + "'";
                }
                else
                {
                    strwhere = " fCostTypeID = '" + ftype + "' and fIsPayClient = '0' and (fPayNodeIDClient is null or fPayNodeIDClient = '') and fSyncRecordStatus>=0 and fPrjID='" + prjid + "'";
                }
                List<BELVATRA.Model.tblPrjOtherCharge> listPrjCharge = bllcharge.GetModelList(strwhere);
                if (listPrjCharge != null && listPrjCharge.Count > 0)
                {
                    for (int i = 0; i < listPrjCharge.Count; i++)
                    {
                        TempMoney = Utils.StrToDecimal(listPrjCharge[i].fMoney, 0);
                        // Amounts of zero, below zero or unparseable are neither added nor
                        // assigned, so those rows stay open for later nodes. For example, charges
                        // of 500, 0 and 300 give 800 and assign two rows.
                        if (TempMoney > 0)
                        {
                            Money += TempMoney;
                            string str = "";
                            if (flage != null && flage.Equals("manager"))
                            {
                                str = " update tblPrjOtherCharge set fPayNodeID = '" + fnodeid + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fid = '" + listPrjCharge[i].fID + "'";
                            }
                            else
                            {
                                str = " update tblPrjOtherCharge set fPayNodeIDClient = '" + fnodeid + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fid = '" + listPrjCharge[i].fID + "'";
                            }
                            ListStr.Add(str);
                            // The detail row copies the charge's fCostType as its type name and
                            // the raw fMoney text as its amount, with fSort 100, fIsUpdate '0' and
                            // fSyncRecordStatus 1.
                            str = "insert into tblpaydetail(fID, fNodePayID, fTypeName, fMoney, fOperaterID, fOperaterName, fOperateTime, fTxt, fWriteUserID, fWriteUserName, fWriteTime, fIsUpdate,fSort,fSyncLastModifyDate,fSyncRecordStatus) \r\n                                        values('" + Utils.getGUID() + "','" + fnodeid + "','" + listPrjCharge[i].fCostType + "'," + listPrjCharge[i].fMoney + ",'" + _ModUserInfo.fUserID + "','" + _ModUserInfo.fUserName + "','" + Utils.GetDateTime_dt() + "','','" + _ModUserInfo.fUserID + "','" + _ModUserInfo.fUserName + "','" + Utils.GetDateTime_dt() + "','0',100,'" + Utils.GetDateTimeF() + "',1)";
                            ListStr.Add(str);
                        }
                    }
                    // The assignments and details are written together. A result below 1 gives 0
                    // even though the charges were summed.
                    int Datalage = DbHelperSQL.ExecuteSqlTran(ListStr);
                    if (Datalage < 1)
                    {
                        Money = 0;
                        return Money;
                    }
                }
                else
                {
                    // No open charges of this type gives 0.
                    Money = 0;
                    return Money;
                }
            }
            catch
            {
                Money = 0;
                return Money;
            }
            return Money;
        }
        #endregion
        
        /// <summary>
        /// 根据类型判断付款节点是否是正常的
        /// </summary>
        /// <param name="fprjID"></param>
        /// <param name="fNode"></param>
        /// <param name="fstate"></param>
        /// <param name="ftype"></param>
        /// <returns>返回bool</returns>
        public bool CheckNodeShouldPay(string fprjID, string fNode, string fstate, string ftype)
        {
            // Tells whether node fNode may be paid now. Its position in fsort order (faltal) must
            // not exceed one plus the number of leading completed nodes (musttal). For ftype "0" a
            // node counts as completed when fIsComplete is 4; for "1" and "2" when it is 1. For
            // example, states 4, 4, 0, 0 give musttal 3: the third node passes and the fourth
            // fails.
            bool ifok = false;
            try
            {
                string strwhere = " fPrjID = '" + SqlStr(fprjID) + "' and fischeck = '" + SqlStr(ftype) + "' order by fsort ";
                List<BELVATRA.Model.tblNodePay> listnode = bllNodePay.GetModelList(strwhere);
                int faltal = 1;
                int musttal = 1;
                bool ifnode = false;
                bool ifcompnode = false;
                int compnode = 0;
                foreach (BELVATRA.Model.tblNodePay node in listnode)
                {
                    // Counting stops at the first node with a matching id. If fNode is not found,
                    // faltal becomes the node count plus one, which passes only when every node
                    // counts as completed.
                    if (!node.fID.Equals(fNode) && !ifnode)
                    {
                        faltal++;
                    }
                    else
                    {
                        ifnode = true;
                    }
                    compnode = Utils.StrToInt(node.fIsComplete, 0);
                    // For any other ftype musttal stays 1, so only the first node passes. A null
                    // ftype throws here once a node exists, which gives false.
                    if (ftype.Equals("0"))
                    {
                        // The run of completed nodes ends at the first node that is not completed;
                        // later completed nodes do not extend it.
                        if (compnode == 4 && !ifcompnode)
                        {
                            musttal++;
                        }
                        else
                        {
                            ifcompnode = true;
                        }
                    }
                    else if (ftype.Equals("1") || ftype.Equals("2"))
                    {
                        if (compnode == 1 && !ifcompnode)
                        {
                            musttal++;
                        }
                        else
                        {
                            ifcompnode = true;
                        }
                    }
                }
                if (faltal > musttal)
                {
                    ifok = false;
                }
                else
                {
                    ifok = true;
                }
            }
            catch
            {
                ifok = false;
            }
            return ifok;
        }
        /// <summary>
        /// 保存水电预收款
        /// </summary>
        /// <param name="_PrjID">项目编码</param>
        /// <param name="NodeID">节点编码</param>
        /// <param name="_Name">节点名称</param>
        /// <param name="_Money">应付金额</param>
        /// <param name="_ModUserInfo">用户</param>
        /// <param name="Sort">序号</param>
        /// <param name="Type">类型</param>
        public bool SaveSD(string _PrjID, string NodeID, string _Name, decimal _Money, BELVATRA.Model.TWFUserInfo _ModUserInfo, int Sort, string Type)
        {
            // Saves one fixed-amount node of set "6". "add" creates it with a new id; "edit" loads
            // the existing set-"6" row for the same project and node id. Either way, every field
            // below is rewritten, so an edit also resets fRealityPay to 0 and the surplus to the
            // full amount.
            bool blRetVal = false;
            try
            {
                BELVATRA.Model.tblNodePay modNodePay = new BELVATRA.Model.tblNodePay();
                // == compares string content and is case-sensitive, so for example "Add" is
                // neither "add" nor "edit".
                if (Type == "add")
                {
                    string _id = Utils.getGUID();
                    modNodePay.fID = _id;
                }
                else if (Type == "edit")//修改
                {
                    string strSql = "select fID as id from tblNodePay where fSyncRecordStatus>=0 and fischeck='6' and  fPrjID='" + SqlStr(_PrjID) + "' and fNodeID='" + SqlStr(NodeID) + "'and fSyncRecordStatus>=0 ";
                    DataTable dt = dbSQLRemote.Query_dt(strSql);
                    // If no row matches, the fresh model without an fID is kept and is passed to
                    // Update below.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        modNodePay = bllNodePay.GetModel(dt.Rows[0][0].ToString());
                    }
                }
                modNodePay.fPrjID = _PrjID;
                // A project that cannot be loaded makes fPrjName throw, which returns false.
                BELVATRA.Model.tblPrjInfo modPrj = bllprj.GetModel(_PrjID);
                modNodePay.fPrjName = modPrj.fPrjName;
                modNodePay.fNodeID = NodeID;
                modNodePay.fNodeName = _Name;
                modNodePay.fAllPrjMoney = 0;
                modNodePay.fLastMoney = 0;
                modNodePay.fShouldPay = _Money;
                modNodePay.fCurrentMoney = modNodePay.fShouldPay;
                modNodePay.fOtherMoney = 0;
                modNodePay.fRealityPay = 0;
                modNodePay.fSurplusMoney = modNodePay.fShouldPay - modNodePay.fRealityPay;
                modNodePay.fNodeFormula = ""; ;
                modNodePay.fNodeFormulaText = "";
                modNodePay.fIsSign = "0";
                modNodePay.fIsAgreePay = "0";
                modNodePay.fIsCheck = "6";
                modNodePay.fIsComplete = "0";
                modNodePay.fIsShow = "1";
                modNodePay.fIsUpdate = "1";
                modNodePay.fSort = Sort;
                modNodePay.fWriteUserID = _ModUserInfo.fUserID;
                modNodePay.fWriteUserName = _ModUserInfo.fUserName;
                modNodePay.fWriteTime = Utils.GetDateTime_dt().ToString();
                // Any Type other than "add", not only "edit", goes to Update.
                if (Type == "add")
                {
                    if (bllNodePay.Add(modNodePay))
                    {
                        blRetVal = true;
                    }
                    else
                    {
                        blRetVal = false;
                    }
                }
                else if (bllNodePay.Update(modNodePay))
                {
                    blRetVal = true;
                }
                else
                {
                    blRetVal = false;
                }
            }
            catch
            {
                blRetVal = false;
            }
            return blRetVal;
        }
        /// <summary>
        /// 保存水电预收款
        /// </summary>
        /// <param name="_PrjID">项目编码</param>
        /// <param name="NodeID">节点编码</param>
        /// <param name="_Name">节点名称</param>
        /// <param name="_Money">应付金额</param>
        /// <param name="_ModUserInfo">用户</param>
        /// <param name="Sort">序号</param>
        /// <param name="Type">类型</param>
        public bool SaveSDPrj(string _PrjID, string NodeID, string _Name, decimal _Money, BELVATRA.Model.TWFUserInfo _ModUserInfo, int Sort, string Type)
        {
            // Same as SaveSD, but for set "7". "fktj" is treated like "add", and each successful
            // save also starts a "wf_pay" workflow task.
            bool blRetVal = false;
            try
            {
                BELVATRA.Model.tblNodePay modNodePay = new BELVATRA.Model.tblNodePay();
                if (Type == "add" || Type == "fktj")
                {
                    string _id = Utils.getGUID();
                    modNodePay.fID = _id;
                }
                else if (Type == "edit")//修改
                {
                    string strSql = "select fID as id from tblNodePay where fSyncRecordStatus>=0  and fischeck='7' and fPrjID='" + SqlStr(_PrjID) + "' and fNodeID='" + SqlStr(NodeID) + "' and fSyncRecordStatus>=0 ";
                    DataTable dt = dbSQLRemote.Query_dt(strSql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        modNodePay = bllNodePay.GetModel(dt.Rows[0][0].ToString());
                    }
                }
                modNodePay.fPrjID = _PrjID;
                BELVATRA.Model.tblPrjInfo modPrj = bllprj.GetModel(_PrjID);
                modNodePay.fPrjName = modPrj.fPrjName;
                modNodePay.fNodeID = NodeID;
                modNodePay.fNodeName = _Name;
                modNodePay.fAllPrjMoney = 0;
                modNodePay.fLastMoney = 0;
                modNodePay.fShouldPay = _Money;
                modNodePay.fCurrentMoney = modNodePay.fShouldPay;
                modNodePay.fOtherMoney = 0;
                modNodePay.fRealityPay = 0;
                modNodePay.fSurplusMoney = modNodePay.fShouldPay - modNodePay.fRealityPay;
                modNodePay.fNodeFormula = ""; ;
                modNodePay.fNodeFormulaText = "";
                modNodePay.fIsSign = "0";
                modNodePay.fIsAgreePay = "0";
                modNodePay.fIsCheck = "7";
                modNodePay.fIsComplete = "0";
                modNodePay.fIsShow = "1";
                modNodePay.fIsUpdate = "1";
                modNodePay.fSort = Sort;
                modNodePay.fWriteUserID = _ModUserInfo.fUserID;
                modNodePay.fWriteUserName = _ModUserInfo.fUserName;
                modNodePay.fWriteTime = Utils.GetDateTime_dt().ToString();
                string taskid = "";
                if (Type == "add" || Type == "fktj")
                {
                    // && evaluates left to right and stops early, so the task is started only
                    // after a successful Add. If TaskAdd then returns false, the method returns
                    // false although the node row is stored.
                    if (bllNodePay.Add(modNodePay) && bllWF.TaskAdd("wf_pay", modNodePay.fID, _ModUserInfo, null, ref taskid))
                    {
                        blRetVal = true;
                    }
                    else
                    {
                        blRetVal = false;
                    }
                }
                else if (bllNodePay.Update(modNodePay) && bllWF.TaskAdd("wf_pay", modNodePay.fID, _ModUserInfo, null, ref taskid))
                {
                    blRetVal = true;
                }
                else
                {
                    blRetVal = false;
                }
            }
            catch
            {
                blRetVal = false;
            }
            return blRetVal;
        }
        /// <summary>
        /// 新建业主付款节点列表
        /// </summary>
        /// <param name="_PrjID">项目编码</param>
        /// <param name="_ModUserInfo"></param>
        /// <returns></returns>
        public bool CreatedClientPay(string _PrjID, BELVATRA.Model.TWFUserInfo _ModUserInfo)
        {
            // Creates the client node set ("1") from the PRICE_TYPE_04 template, priced with
            // "Client". It runs only when the project has at least one 'item' quote in any state.
            // Insert results are ignored and no workflow task is started.
            string strSqlCmdText = "";
            bool RetVal = false;
            try
            {
                // SqlStr is applied before the null check below; a null id makes the literal
                // empty, which matches no quote.
                string _strwhere = " fprjid='" + SqlStr(_PrjID) + "' and fquotetypeid='item'";
                List<BELVATRA.Model.tblPrjQuote> _listquote = bllQuote.GetModelList(_strwhere);
                if (_listquote != null && _listquote.Count > 0)
                {
                    if (_PrjID != null && _PrjID.Trim().Length > 0)
                    {
                        strSqlCmdText = " fPriceTypeListID = 'PRICE_TYPE_04' and fPriceTypeID = 'PRICELIST_TYPE_02' and ftag <> '1' and ftag <> '2'   order by fsort ";
                        List<BELVATRA.Model.tblPriceList> ListPriceListType = bllprice.GetModelList(strSqlCmdText);
                        BELVATRA.Model.tblNodePay modNodePay = new BELVATRA.Model.tblNodePay();

                        foreach (BELVATRA.Model.tblPriceList modPriceListType in ListPriceListType)
                        {
                            string _id = Utils.getGUID();
                            modNodePay.fID = _id;
                            modNodePay.fPrjID = _PrjID;
                            BELVATRA.Model.tblPrjInfo modPrj = bllprj.GetModel(_PrjID);
                            modNodePay.fPrjName = modPrj.fPrjName;
                            modNodePay.fNodeID = modPriceListType.fPriceListID;
                            modNodePay.fNodeName = modPriceListType.fName;
                            modNodePay.fAllPrjMoney = 0;
                            modNodePay.fLastMoney = 0;
                            // Client pricing uses the signed amount as its base, and the balance
                            // tokens subtract the nodes of set "1" already inserted.
                            modNodePay.fShouldPay = GetEveryPayMoney(_PrjID, _id, modPriceListType.fFormula, "Client", _ModUserInfo);
                            modNodePay.fCurrentMoney = modNodePay.fShouldPay;
                            modNodePay.fOtherMoney = 0;
                            modNodePay.fRealityPay = 0;
                            modNodePay.fSurplusMoney = modNodePay.fShouldPay - modNodePay.fRealityPay;
                            modNodePay.fNodeFormula = modPriceListType.fFormula;
                            modNodePay.fNodeFormulaText = modPriceListType.fTxt;
                            modNodePay.fIsSign = "0";
                            modNodePay.fIsAgreePay = "0";
                            modNodePay.fIsCheck = "1";
                            modNodePay.fIsComplete = "0";
                            modNodePay.fIsShow = "1";
                            modNodePay.fIsUpdate = "1";
                            modNodePay.fSort = modPriceListType.fSort;
                            modNodePay.fWriteUserID = _ModUserInfo.fUserID;
                            modNodePay.fWriteUserName = _ModUserInfo.fUserName;
                            modNodePay.fWriteTime = Utils.GetDateTime_dt().ToString();
                            bllNodePay.Add(modNodePay);
                        }
                    }
                }
                // True whenever no exception occurs, including when no 'item' quote exists and
                // nothing was created.
                RetVal = true;
            }
            catch
            {
            }

            return RetVal;
        }
        /// <summary>
        /// 新建业主付款节点列表
        /// </summary>
        /// <param name="_PrjID">项目编码</param>
        /// <param name="_ModUserInfo"></param>
        /// <returns></returns>
        public bool CreatedZCPay(string _PrjID, BELVATRA.Model.TWFUserInfo _ModUserInfo)
        {
            // Creates the ZC node set ("2") from the PRICE_TYPE_05 template when the project has a
            // ZC quote in STATE_4 to STATE_7. It returns true whenever no exception occurs, even
            // if no node was made.
            bool RetVal = false;
            try
            {
                string strwhere = " fPrjID='" + SqlStr(_PrjID) + "' and fquotetypeid = 'ZC' and (fYWStateListID='STATE_4' or fYWStateListID='STATE_5' or fYWStateListID='STATE_6' or fYWStateListID='STATE_7')";
                List<BELVATRA.Model.tblPrjQuote> listquote = bllQuote.GetModelList(strwhere);
                if (listquote != null && listquote.Count > 0)
                {
                    strwhere = "";
                    strwhere = " fPriceTypeListID = 'PRICE_TYPE_05' and fPriceTypeID = 'PRICELIST_TYPE_02' and ftag <> '1' and ftag <> '2'  order by fsort ";
                    List<BELVATRA.Model.tblPriceList> listPriceListType = bllprice.GetModelList(strwhere);
                    BELVATRA.Model.tblNodePay modNodePay = new BELVATRA.Model.tblNodePay();

                    foreach (BELVATRA.Model.tblPriceList modPriceListType in listPriceListType)
                    {
                        string _id = Utils.getGUID();
                        modNodePay.fID = _id;
                        modNodePay.fPrjID = _PrjID;
                        BELVATRA.Model.tblPrjInfo modPrj = bllprj.GetModel(_PrjID);
                        modNodePay.fPrjName = modPrj.fPrjName;
                        modNodePay.fNodeID = modPriceListType.fPriceListID;
                        modNodePay.fNodeName = modPriceListType.fName;
                        modNodePay.fAllPrjMoney = 0;
                        modNodePay.fLastMoney = 0;
                        // The ZC balance token subtracts the set-"2" nodes inserted earlier in
                        // this loop, so template order decides which node takes the remainder.
                        modNodePay.fShouldPay = GetZCPayMoney(_PrjID, _id, modPriceListType.fFormula, "Client", _ModUserInfo);
                        modNodePay.fCurrentMoney = modNodePay.fShouldPay;
                        modNodePay.fOtherMoney = 0;
                        modNodePay.fRealityPay = 0;
                        modNodePay.fSurplusMoney = modNodePay.fShouldPay - modNodePay.fRealityPay;
                        modNodePay.fNodeFormula = modPriceListType.fFormula;
                        modNodePay.fNodeFormulaText = modPriceListType.fTxt;
                        modNodePay.fIsSign = "0";
                        modNodePay.fIsAgreePay = "0";
                        modNodePay.fIsCheck = "2";
                        modNodePay.fIsComplete = "0";
                        modNodePay.fIsShow = "1";
                        modNodePay.fIsUpdate = "1";
                        modNodePay.fSort = modPriceListType.fSort;
                        modNodePay.fWriteUserID = _ModUserInfo.fUserID;
                        modNodePay.fWriteUserName = _ModUserInfo.fUserName;
                        modNodePay.fWriteTime = Utils.GetDateTime_dt().ToString();
                        // The Add result is ignored, so a failed insert does not change the
                        // result.
                        bllNodePay.Add(modNodePay);
                    }
                }
                RetVal = true;
            }
            catch
            {
            }

            return RetVal;
        }
        #region 特殊计算方式
        /// <summary>
        /// 计算某些特殊的计算的节点金额(例如智能化等集团统一计算的节点)
        /// </summary>
        /// <param name="_fprjID"></param>
        /// <param name="ftype"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public string RepeatCalculate(string _fprjID, string ftype, ref string msg)
        {
            // For each shown node ("1") whose previous node is hidden ("0"), it carries the hidden
            // node's fSurplusMoney into the shown node once. The shown node's fShouldPay and
            // fSurplusMoney are raised, fLastMoney records the carried amount, and fAllPrjMoney is
            // set to 1. It returns "success" or an error message, which is also written to msg.
            List<string> ListStr = new List<string>();
            try
            {
                #region 计算减去其他节点未付的剩余节点
                string strwhere = " fPrjID = '" + SqlStr(_fprjID) + "' and fischeck = '" + SqlStr(ftype) + "' order by fsort ";
                List<BELVATRA.Model.tblNodePay> listnodeall = bllNodePay.GetModelList(strwhere);
                BELVATRA.Model.tblNodePay modnodepayall = new BELVATRA.Model.tblNodePay();

                
                if (listnodeall != null && listnodeall.Count > 0)
                {
                    strwhere = "";
                    for (int j = 0; j < listnodeall.Count; j++)
                    {
                        modnodepayall = listnodeall[j];
                        //累计剩余金额，取预解绑金额
                        if (j > 0 && j < listnodeall.Count && modnodepayall.fIsShow != null && modnodepayall.fIsShow.Equals("1") && listnodeall[j - 1] != null && listnodeall[j - 1].fIsShow.Equals("0"))
                        {
                            if (listnodeall[j - 1] != null)
                            {
                                // fAllPrjMoney below 1 means the carry has not been applied yet;
                                // setting it to 1 keeps a later run from adding the same surplus
                                // again. For example, a hidden surplus of 5000 and a shown 20000
                                // become 25000, with fLastMoney 5000.
                                if (modnodepayall.fAllPrjMoney < 1)
                                {
                                    strwhere = "update tblnodepay set fAllPrjMoney = 1,fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fid = '" + modnodepayall.fID + "' ";
                                    ListStr.Add(strwhere);
                                    strwhere = "update tblnodepay set fshouldpay =" + (modnodepayall.fShouldPay + listnodeall[j - 1].fSurplusMoney) + ",fLastMoney=" + listnodeall[j - 1].fSurplusMoney + ",fSurplusMoney=" + (modnodepayall.fShouldPay + listnodeall[j - 1].fSurplusMoney) + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fid = '" + modnodepayall.fID + "' ";
                                   
                                }
                            }
                            if (strwhere.Length > 0)
                            {
                                ListStr.Add(strwhere);
                            }
                            if (ListStr.Count > 0)
                            {
                                // Each qualifying node runs the collected statements in one
                                // transaction; a result below 1 stops the loop with a failure
                                // message.
                                if (DbHelperSQL.ExecuteSqlTran(ListStr) < 1)
                                {
                                    msg = "付款节点应付金额计算失败。";
                                    return msg;
                                }
                            }
                        }
                    }
                    msg = "success";
                }
                else
                {
                    // No nodes for the project counts as success.
                    msg = "success";
                    return msg;
                }
                #endregion

            }
            catch (Exception err)
            {
                // The exception text is returned with a prefix, so callers must compare the result
                // with "success" rather than test for an empty value.
                msg = "重新计算付款金额：" + err.Message;
                return msg;
            }
            return msg;
        }
        /// <summary>
        /// 保存变更项目金额
        /// </summary>
        /// <param name="_fprjID"></param>
        /// <param name="ftype"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public string SaveNodeOtherPay(string _fprjID,string ftype,ref string msg,BELVATRA.Model.TWFUserInfo _ModUserInfo)
        {
            // Books change quotes to nodes of set ftype. The first node, when shown, receives
            // every open change quote. A shown node that follows a hidden one receives the
            // remaining quotes plus, once, the hidden node's surplus. Each step runs in its own
            // transaction and returns "success" or a message.
            List<string> ListStr = new List<string>();
            try
            {
                #region 查找变更项目

                // Change quotes are item or zc additions and deletions that are unpaid, in STATE_4
                // and signed no later than now.
                string strwhere = " fprjid = '" + SqlStr(_fprjID) + "' and (fquotetypeid = 'item_add' or fquotetypeid = 'item_del' or fquotetypeid = 'zc_add' or fquotetypeid = 'zc_del') and fispay = '0'   and fQDDate <= '" + Utils.GetDateTime_dt() + "' and fywstatelistid = 'STATE_4' ";//搜索变更项目
                // "0" looks at fpaynodeid, and any other ftype at fclientpaynodeid, so a change is
                // booked once on each side.
                if (ftype != null && ftype.Equals("0"))
                {
                    strwhere += " and  (fpaynodeid is null or fpaynodeid = '') ";
                }
                else
                {
                    strwhere += " and (fclientpaynodeid is null or fclientpaynodeid = '') ";
                }
                List<BELVATRA.Model.tblPrjQuote> list_item = bllQuote.GetModelList(strwhere);
                #endregion
                #region 查找第一个付款节点，加上变更项目，计算最后应付金额
                strwhere = " fPrjID = '" + SqlStr(_fprjID) + "' and fischeck = '" + SqlStr(ftype) + "' order by fsort ";
                List<BELVATRA.Model.tblNodePay> listnode = bllNodePay.GetModelList(strwhere);
                BELVATRA.Model.tblNodePay modnodepay = new BELVATRA.Model.tblNodePay();
                decimal mum = 0;
                if (listnode != null && listnode.Count > 0)
                {
                    for (int i = 0; i < listnode.Count; i++)
                    {
                        modnodepay = listnode[i];
                        // If the first node is hidden, the change quotes stay in list_item for the
                        // first shown node that follows a hidden one.
                        if (i == 0)
                        {
                            if ((modnodepay.fIsShow != null && modnodepay.fIsShow.Equals("1")) && (list_item != null && list_item.Count > 0))
                            {
                                for (int j = 0; j < list_item.Count; j++)
                                {
                                    // The first node adds the fSumPrice of each change; for
                                    // example, changes of 3000 and -1000 raise an fShouldPay of
                                    // 20000 to 22000.
                                    decimal bm = mum;
                                    decimal bms=list_item[j].fSumPrice;
                                    mum = bm + Utils.StrToDecimal(bms.ToString(), 0);
                                    if (ftype != null && ftype.Equals("0"))
                                    {
                                        strwhere = "update tblprjquote set fpaynodeid = '" + modnodepay.fID + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fprjquoteid = '" + list_item[j].fPrjQuoteID + "' ";
                                    }
                                    else
                                    {
                                        strwhere = "update tblprjquote set fclientpaynodeid = '" + modnodepay.fID + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fprjquoteid = '" + list_item[j].fPrjQuoteID + "' ";
                                    }
                                    ListStr.Add(strwhere);
                                    //保存支付单中
                                    string str = "insert into tblpaydetail(fID, fNodePayID, fTypeName, fMoney, fOperaterID, fOperaterName, fOperateTime, fTxt, fWriteUserID, fWriteUserName, fWriteTime, fIsUpdate,fSort,fSyncLastModifyDate,fSyncRecordStatus) \r\n                                        values('" + Utils.getGUID() + "','" + modnodepay.fID + "','增减项目'," + list_item[j].fSumPrice + ",'" + _ModUserInfo.fUserID + "','" + _ModUserInfo.fUserName + "','" + Utils.GetDateTime_dt() + "','','" + _ModUserInfo.fUserID + "','" + _ModUserInfo.fUserName + "','" + Utils.GetDateTime_dt() + "','0',100,'" + Utils.GetDateTimeF() + "',1)";
                                    ListStr.Add(str);
                                }
                                strwhere = "update tblnodepay set fshouldpay =" + (mum + modnodepay.fShouldPay) + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fid = '" + modnodepay.fID + "' ";
                                ListStr.Add(strwhere);
                                // The quote bindings, detail rows and new amount are written
                                // together, so a failure leaves the first node unchanged.
                                if (DbHelperSQL.ExecuteSqlTran(ListStr) < 1)
                                {
                                    msg = "第一个付款节点应付金额计算失败。";
                                    return msg;
                                }
                                ListStr.Clear();
                                // Clearing the list makes later nodes receive no change amounts,
                                // only the carried surplus.
                                list_item.Clear();
                            }
                        }
                        else if (i > 0 && i < listnode.Count && modnodepay.fIsShow != null && modnodepay.fIsShow.Equals("1") && listnode[i - 1] != null && listnode[i - 1].fIsShow.Equals("0"))
                        {
                            // This branch sums fQDMoney rather than fSumPrice and writes no detail
                            // rows.
                            mum = 0;
                            for (int j = 0; j < list_item.Count; j++)
                            {
                                decimal bm = mum;
                                decimal bms = list_item[j].fQDMoney;
                                mum = bm + Utils.StrToDecimal(bms.ToString(), 0);
                                if (ftype != null && ftype.Equals("0"))
                                {
                                    strwhere = "update tblprjquote set fpaynodeid = '" + modnodepay.fID + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fprjquoteid = '" + list_item[j].fPrjQuoteID + "' ";
                                }
                                else
                                {
                                    strwhere = "update tblprjquote set fclientpaynodeid = '" + modnodepay.fID + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fprjquoteid = '" + list_item[j].fPrjQuoteID + "' ";
                                }
                                ListStr.Add(strwhere);
                            }
                            //累计剩余金额，取预解绑金额
                            if (listnode[i - 1] != null)
                            {
                                // The previous node's surplus is carried only while its
                                // fAllPrjMoney is below 1. Both nodes are then flagged, so a
                                // second run adds only new changes. For example, a surplus of
                                // 5000, no changes and 20000 due give 25000.
                                if (listnode[i - 1].fAllPrjMoney < 1)
                                {
                                    strwhere = "update tblnodepay set fAllPrjMoney = 1,fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fid = '" + listnode[i - 1].fID + "' ";
                                    ListStr.Add(strwhere);
                                    strwhere = "update tblnodepay set fAllPrjMoney = 1,fshouldpay =" + (mum + modnodepay.fShouldPay + listnode[i - 1].fSurplusMoney) + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fid = '" + modnodepay.fID + "' ";
                                }
                                else
                                {
                                    // With the previous node already flagged, only the change
                                    // amount is added.
                                    strwhere = "update tblnodepay set fshouldpay =" + (mum + modnodepay.fShouldPay) + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fid = '" + modnodepay.fID + "' ";
                                }
                            }
                            ListStr.Add(strwhere);
                            // A failed transaction stops the loop; the steps already committed for
                            // earlier nodes stay.
                            if (DbHelperSQL.ExecuteSqlTran(ListStr) < 1)
                            {
                                msg = "付款节点应付金额计算失败。";
                                return msg;
                            }
                            ListStr.Clear();
                            list_item.Clear();
                        }
                    }
                    // Nodes that are neither first nor a shown node after a hidden one are left as
                    // they are.
                    msg = "success";
                }
                else
                {
                    // No node for the project and set is reported as a message, not as success.
                    msg = "未找到付款节点。";
                    return msg;
                }
                #endregion
            }
            catch(Exception err)
            {
                // The exception text is returned with a prefix; statements already committed are
                // not undone.
                msg = "重新计算付款金额："+err.Message;
                return msg;
            }
            return msg;
        }
        #endregion
    }
}
