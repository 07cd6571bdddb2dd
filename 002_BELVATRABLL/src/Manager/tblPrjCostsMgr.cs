/*
 * Returns cost-plan data for project screens. It offers a per-project list from tblPrjCosts, and
 * two views of tblPrjCostsList line items joined to their project header: one for plan review and
 * one for deviation. Each method appends the caller's condition fragment after the fixed
 * active-record filter, runs the query and returns the first table, or null when any exception
 * occurs.
 */
using System;
using System.Data;

namespace BELVATRA.BLL.Manager
{
    public class tblPrjCostsMgr : MarshalByRefObject
    {
        tblPrjCosts bllCosts = new tblPrjCosts();
        tblPrjCostsList bllCostList = new tblPrjCostsList();
        public tblPrjCostsMgr()
        {
        }
        /// <summary>
        /// 获取列表。
        /// </summary>
        /// <param name="_SqlWhere">参数</param>
        public DataTable getCostsList(string _SqlWhere)
        {
            string SqlText = "";
            DataTable myTable = null;
            try
            {
                // Columns are renamed to display aliases, and the ORDER BY below refers to the
                // project-name alias rather than the column.
                SqlText = @"SELECT  
                 [fProjectID] AS ID
                ,[fProjectName] AS 工程名称
                ,[fProjectMgrName] AS 项目经理
                ,[fProjectProecss] AS 工程进度
                ,[fAnalysis] AS 分析阶段
                ,[fAnalysisDateFrom] AS 分析日期起
                ,[fAnalysisDateTo] AS 分析日期止
                ,[fChangeDate] AS 纠偏日期
                ,[fResponsName] as 责任人
                ,[fFinalDate] as 最终解决日期
                 ,fPcCause AS 偏差原因
                FROM [tblPrjCosts] where fSyncRecordStatus>=0";
                // The fragment follows fSyncRecordStatus>=0 directly, so it needs a leading
                // connector such as ' and '. A null or blank fragment leaves only the
                // active-record filter.
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    SqlText += _SqlWhere;

                }
                SqlText += " ORDER BY 工程名称 ";
                DataSet myDataSet = DBUtility.DbHelperSQL.Query(SqlText);
                myTable = myDataSet.Tables[0];
            }
            catch
            {
                myTable = null;
            }
            return myTable;
        }

        /// <summary>
        /// 成本计划审核
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getCostInfo(string _SqlWhere)
        {
            string SqlText = "";
            DataTable myTable = null;
            try
            {

                // fItemName is returned twice under two aliases, so the grid shows the same text
                // in two columns. The inner join drops line items whose project header is missing
                // or inactive. Unqualified columns resolve to whichever joined table holds them,
                // and SQL Server rejects a name that both tables hold.
                SqlText = @"SELECT [tblPrjCostsList].[fID] AS ID
                ,[tblPrjCostsList].[fProjectID] AS PrjID
                ,[fProjectProecss] AS 工程进度
                ,tblPrjCostsList.[fTxt] AS 分析阶段
                ,[fItemName] AS 分部分项
                ,[fItemName] AS 成本计划内容
                ,[fCostsTypeListName] AS 成本类型
                ,[fPerson] AS 人工
                ,[fPrimaryCai] AS 主材
                ,[fFuCai] AS 辅材
                ,[fWaste] AS 损耗
                ,[fMachine] AS 机械
                ,[fYuSCosts] AS 预算成本 
                ,[fFenBCosts] AS 分包成本 
                ,[fCostsDesc] AS 降低成本 
                ,[fPlanCosts] AS 计划成本
                ,[fDescActive] AS 降低率
                ,[tblPrjCostsList].[fResponsName] AS 责任人
                FROM [tblPrjCostsList] INNER JOIN [tblPrjCosts] 
                ON tblPrjCostsList.fProjectID=tblPrjCosts.fProjectID
                WHERE tblPrjCostsList.fSyncRecordStatus>=0 and tblPrjCosts.fSyncRecordStatus>=0";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    SqlText += _SqlWhere;

                }
                // No ORDER BY is added, so the row order is whatever the database returns unless
                // the fragment supplies one.
                DataSet myDataSet = DBUtility.DbHelperSQL.Query(SqlText);
                myTable = myDataSet.Tables[0];
            }
            catch
            {
                myTable = null;
            }
            return myTable;
        }
        /// <summary>
        /// 成本偏差查询
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getCostPC(string _SqlWhere)
        {
            string SqlText = "";
            DataTable myTable = null;
            try
            {

                // Uses the same join and filters as getCostInfo but returns planned, subcontract
                // and actual cost with actual, plan and target deviation. Here the analysis-stage
                // alias comes from unqualified fAnalysis, where getCostInfo uses
                // tblPrjCostsList.fTxt.
                SqlText = @"SELECT [tblPrjCostsList].[fID] AS ID
                ,[tblPrjCostsList].[fProjectID] AS PrjID
                ,[fProjectProecss] AS 工程进度
                ,[fAnalysis] AS 分析阶段
                ,[fItemName] AS 分部分项
                ,[fItemName] AS 成本计划内容
                ,[fCostsTypeListName] AS 成本类型
                 ,[fPlanCosts] AS 计划成本 
                ,[fFenBCosts] AS 分包成本
                ,[fInfactCosts] AS 实际成本 
                ,[fInfactPc] AS 实际偏差
                ,[fPlanPc] AS 计划偏差
                ,[fGoalPc] AS 目标偏差
                ,[tblPrjCostsList].[fResponsName] AS 责任人
                FROM [tblPrjCostsList] INNER JOIN [tblPrjCosts] 
                ON tblPrjCostsList.fProjectID=tblPrjCosts.fProjectID
                WHERE tblPrjCostsList.fSyncRecordStatus>=0 and tblPrjCosts.fSyncRecordStatus>=0";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    SqlText += _SqlWhere;

                }
                DataSet myDataSet = DBUtility.DbHelperSQL.Query(SqlText);
                myTable = myDataSet.Tables[0];
            }
            catch
            {
                myTable = null;
            }
            return myTable;
        }
    }
}
