/*
 * Builds fixed grid queries over the subcontract tables and returns the rows as a DataTable whose
 * columns carry Chinese captions. getFenBaoInfo reads tblPrjFenBaoList and sorts by project name,
 * while getFenBaoList reads tblPrjFenBaoInfo and does not sort. Both start from a filter that
 * keeps rows with fSyncRecordStatus >= 0, append the caller's condition text unchanged, run it
 * through DbHelperSQL and report any failure as null.
 */
using System;
using System.Data;
using BELVATRA.BLL;
using BELVATRA.Model;
using BELVATRA.DBUtility;

namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// 工程分包信息
    /// </summary>
    public class tblPrjFenBaoInfoMgr : MarshalByRefObject
    {
        /// <summary>
        /// Business-layer object for tblPrjFenBaoInfo, created with each manager; the queries below
        /// call DbHelperSQL directly.
        /// </summary>
        private tblPrjFenBaoInfo bllCosts = new tblPrjFenBaoInfo();

        /// <summary>
        /// Business-layer object for tblPrjFenBaoList, created the same way.
        /// </summary>
        private tblPrjFenBaoList bllCostList = new tblPrjFenBaoList();


        /// <summary>
        /// 构造方法
        /// </summary>
        public tblPrjFenBaoInfoMgr()
        {
        }

        /// <summary>
        /// 根据输入的条件，初始化网格
        /// </summary>
        /// <param name="_SqlWhere">条件</param>
        /// <returns></returns>
        public DataTable getFenBaoInfo(string _SqlWhere)
        {
            string sql = "";//SQL语句
            DataTable dt = null;
            try
            {   
                // The key fFenBaoID comes back as FenBID and fPrjID as ID, so callers read keys by
                // those names, while the other columns appear under their captions.
                sql = "SELECT [fFenBaoID] AS FenBID\r\n" +
      ",[fPrjID] AS ID\r\n" +
      ",[fPrjName] AS 工程名称\r\n" +
      ",[fPactNb] AS 合同编号\r\n" +
      ",[fFenBaoDate] AS 分包日期\r\n" +
      ",[fFenBaoName] AS 分包人\r\n" +
      ",[fShiGType] AS 施工方式\r\n" +
      ",[fFenBaoType] AS 分包类型\r\n" +
      ",[fOpenToDay] AS 开工偏差天数\r\n" +
      ",[fOverToDay] AS 完工偏差天数\r\n" +
      ",[fPlanOpenDate] AS 计划开工\r\n" +
      ",[fPlanOverDate] AS 计划完工\r\n" +
      ",[fInfactOpenDate] AS 实际开工\r\n" +
      ",[fInfactOverDate] AS 实际完工\r\n" +
      ",[fFenBaoPrice] AS 分包总价\r\n" +
      ",[fReadyPay] AS 已付款\r\n" +
      ",[fNotPay] AS 未付款\r\n" +
      ",[fResponsName] AS 施工负责人\r\n" +
      ",[fTxt] AS 备注 \r\n" +
      ",[fYanShouResult] AS 验收结果\r\n" +
      "FROM [tblPrjFenBaoList]\r\n" +
      "WHERE fSyncRecordStatus>=0";
               
                     // Null or blank conditions are skipped. Anything else follows the base filter
                     // with no separator, so it must begin with a space and AND, e.g. " AND
                     // fPrjID='P1'" gives "fSyncRecordStatus>=0 AND fPrjID='P1'".
                     if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                    {
                        sql += _SqlWhere;
                    }

                    // This comes after the caller's text, so that text must not contain its own
                    // ORDER BY. Sorting names the caption alias, which SQL Server permits in ORDER
                    // BY.
                    sql += " ORDER BY 工程名称 ";
                DataSet ds=BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                dt = ds.Tables[0];
            }
            catch
            {
                // Any error, including one caused by malformed condition text, shows up only as
                // null, so callers must check for null before binding.
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// 根据输入的条件，初始化网格
        /// </summary>
        /// <param name="_SqlWhere">条件</param>
        /// <returns></returns>
        public DataTable getFenBaoList(string _SqlWhere)
        {
            string sql = "";//SQL语句
            DataTable dt = null;
            try
            {   
                // Line-item query: the key fFenBaoInfoID is returned as ID, and the labour, main
                // material, auxiliary material, loss, machinery and total price columns come back
                // under captions.
                sql = "SELECT [fFenBaoInfoID] AS ID\r\n" +
      ",[fFenBaoType] AS 分包类型\r\n" +
      ",[fItemName] AS 分部分项\r\n" +
      ",[fPrjName] AS 项目名称\r\n" +
      ",[fSpec] AS 规格\r\n" +
      ",[fType] AS 型号\r\n" +
      ",[fUnit] AS 单位\r\n" +
      ",[fNumber] AS 数量\r\n" +
      ",[fPersonPrice] AS 人工进价\r\n" +
      ",[fPrimaryPrice] AS 主材进价\r\n" +
      ",[fFucaiPrice] AS 辅材进价\r\n" +
      ",[fWastePrice] AS 损耗进价\r\n" +
      ",[fMachinePrice] AS 机械进价\r\n" +
      ",[fSumPrice] AS 合计进价\r\n" +
      ",[fTxt] AS 备注\r\n" +
      "FROM [tblPrjFenBaoInfo]\r\n" +
      "WHERE fSyncRecordStatus>=0";
               
                // Same rule as in getFenBaoInfo: the condition is joined directly onto the base
                // filter and needs a leading space and AND.
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    sql += _SqlWhere;
                }

                // No ORDER BY is added, so row order is left to the database unless the caller's
                // condition ends with one.
                DataSet ds=BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                dt = ds.Tables[0];
            }
            catch
            {
                // Any failure returns null rather than an empty table.
                dt = null;
            }
            return dt;
        }

    }
}
