/*
 * Reads workflow step rows from TWFBasicStep and answers navigation questions: the first, last,
 * next and previous step number, and a step's fOperation, SetpTag or its fOperation/fSql/fSqlOrder
 * row. Every query keeps only rows with fSyncRecordStatus>=0 and fIsStop='0'. The plain
 * next/previous methods compare numeric fSort values, while the SQ-prefixed pair uses the
 * twfbasiclist link table or the fsort=1 step. Each method returns null on blank input, on no
 * match and on any exception, so a caller cannot tell a missing step from a failed query.
 */
using System;
using System.Linq;
using System.Data;
using BELVATRA.BLL;
using BELVATRA.DBUtility;
using BELVATRA.Model;
using BELVATRA.BLL.Manager;
namespace BELVATRA.BLL.Manager
{
    public class TWFBasicStepMgr: MarshalByRefObject
    {
        tblArticleType bllArticleType = new tblArticleType();
        tblArticle bllArticle = new tblArticle();

        public TWFBasicStepMgr()
		{
        }
        /// <summary>
        /// 取出某条工作流的首个步骤
        /// </summary>
        public string getFirstStep(string _WFName)
        {
            try
            {
                string sql = "";
                // A null, empty or whitespace-only name returns null before any query runs.
                if (_WFName == null || _WFName.Trim().Length < 1)
                {
                    return null;
                }
                // Single quotes are doubled so that a quote in the name stays inside the SQL
                // literal. The ascending order puts the first step at row 0.
                sql = "select * from TWFBasicStep where fSyncRecordStatus>=0 and fWFName='" + _WFName.Trim().Replace("'", "''") + "' and fIsStop='0' and fSort <> '-1'  order by fSort  ";
                DataTable dt = DbHelperSQL.Query_dt(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["fStepNb"].ToString();
                }
            }
            catch
            { }
            // Reached when no row matched or when the query or column read threw.
            return null;
        }
        /// <summary>
        /// 取出某条工作流的最后一个步骤
        /// </summary>
        public string getLastStep(string _WFName)
        {
            try
            {
                string sql = "";
                if (_WFName == null || _WFName.Trim().Length < 1)
                {
                    return null;
                }
                sql = "select * from TWFBasicStep where fSyncRecordStatus>=0 and fWFName='" + _WFName.Trim().Replace("'", "''") + "' and fIsStop='0'  order by fSort desc ";
                DataTable dt = DbHelperSQL.Query_dt(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["fStepNb"].ToString();
                }
            }
            catch
            { }
            return null;
        }
        /// <summary>
        /// 取出某条工作流的下一个步骤
        /// </summary>
        public string getNextStep(string _WFName, string _StepNb)
        {
            try
            {
                string sql = "";
                if (_WFName == null || _StepNb == null || _WFName.Trim().Length < 1 || _StepNb.Trim().Length < 1)
                {
                    return null;
                }
                sql = "select * from TWFBasicStep where fSyncRecordStatus>=0 and fWFName='" + _WFName.Trim().Replace("'", "''") + "' and fStepNb='" + _StepNb.Trim().Replace("'", "''") + "' and fIsStop='0' ";
                DataTable dt = DbHelperSQL.Query_dt(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // fSort is inserted without quotes, so the comparison is numeric. With sorts
                    // 1, 2, 5 and the current step at 2, this reads fSort>2 and returns the step
                    // at 5.
                    sql = "select * from TWFBasicStep where fSyncRecordStatus>=0 and fWFName='" + _WFName.Trim().Replace("'", "''") + "' and fSort>" + dt.Rows[0]["fSort"].ToString() + " and fIsStop='0' order by fSort ";
                    dt = DbHelperSQL.Query_dt(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        return dt.Rows[0]["fStepNb"].ToString();
                    }
                }
            }
            catch
            { }
            return null;
        }
        
        /// <summary>
        /// 取出某条工作流的上一个步骤
        /// </summary>
        public string getPrevStep(string _WFName, string _StepNb)
        {
            try
            {
                string sql = "";
                if (_WFName == null || _StepNb == null || _WFName.Trim().Length < 1 || _StepNb.Trim().Length < 1)
                {
                    return null;
                }
                sql = "select * from TWFBasicStep where fSyncRecordStatus>=0 and fWFName='" + _WFName.Trim().Replace("'", "''") + "' and fStepNb='" + _StepNb.Trim().Replace("'", "''") + "' and fIsStop='0' ";
                DataTable dt = DbHelperSQL.Query_dt(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Descending order makes row 0 the nearest lower step. With sorts 1, 2, 5 and
                    // the current step at 5, it returns the step at 2.
                    sql = "select * from TWFBasicStep where fSyncRecordStatus>=0 and fWFName='" + _WFName.Trim().Replace("'", "''") + "' and fSort<" + dt.Rows[0]["fSort"].ToString() + " and fIsStop='0' order by fSort desc ";
                    dt = DbHelperSQL.Query_dt(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        return dt.Rows[0]["fStepNb"].ToString();
                    }
                }
            }
            catch
            { }
            return null;
        }
        /// <summary>
        /// 取出某条工作流的步骤类型(fOperation)
        /// </summary>
        public string getStepOper(string _WFName, string _StepNb)
        {
            try
            {
                string sql = "";
                if (_WFName == null || _StepNb == null || _WFName.Trim().Length < 1 || _StepNb.Trim().Length < 1)
                {
                    return null;
                }
                sql = "select * from TWFBasicStep where fSyncRecordStatus>=0 and fWFName='" + _WFName.Trim().Replace("'", "''") + "' and fStepNb='" + _StepNb.Trim().Replace("'", "''") + "' and fIsStop='0' ";
                DataTable dt = DbHelperSQL.Query_dt(sql);
                // A DBNull value becomes an empty string through ToString, so empty,
                // whitespace-only and DBNull values all return null rather than an empty string.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["fOperation"] != null && dt.Rows[0]["fOperation"].ToString().Trim().Length > 0)
                {
                    return dt.Rows[0]["fOperation"].ToString().Trim();
                }
            }
            catch
            { }
            return null;
        }//getStepOper end
        /// <summary>
        /// 取出某条工作流的步骤标记(SetpTag)

        /// </summary>
        public string getStepTag(string _WFName, string _StepNb)
        {
            try
            {
                string sql = "";
                if (_WFName == null || _StepNb == null || _WFName.Trim().Length < 1 || _StepNb.Trim().Length < 1)
                {
                    return null;
                }
                sql = "select * from TWFBasicStep where fSyncRecordStatus>=0 and fWFName='" + _WFName.Trim().Replace("'", "''") + "' and fStepNb='" + _StepNb.Trim().Replace("'", "''") + "' and fIsStop='0' ";
                DataTable dt = DbHelperSQL.Query_dt(sql);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["SetpTag"] != null && dt.Rows[0]["SetpTag"].ToString().Trim().Length > 0)
                {
                    return dt.Rows[0]["SetpTag"].ToString().Trim();
                }
            }
            catch
            { }
            return null;
        }//getStepTag end

        /// <summary>
        /// 取出某条工作流的步骤
        /// 包括fOperation，fSql，fSqlOrder
        /// </summary>
        public DataTable getStep_dt(string _WFName, string _StepNb)
        {
            try
            {
                string sql = "";
                if (_WFName == null || _StepNb == null || _WFName.Trim().Length < 1 || _StepNb.Trim().Length < 1)
                {
                    return null;
                }
                sql = "select fOperation,fSql,fSqlOrder from TWFBasicStep where fSyncRecordStatus>=0 and fWFName='" + _WFName.Trim().Replace("'", "''") + "' and fStepNb='" + _StepNb.Trim().Replace("'", "''") + "' and fIsStop='0' ";
                DataTable dt = DbHelperSQL.Query_dt(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            catch
            { }
            return null;
        }//getStep_dt end
        /// <summary>
        /// 取出某条工作流的下一个步骤--基于通用流程表
        /// </summary>
        public string SQgetNextStep(string _WFName, string _StepNb)
        {
            try
            {
                string sql = "";
                if (_WFName == null || _StepNb == null || _WFName.Trim().Length < 1 || _StepNb.Trim().Length < 1)
                {
                    return null;
                }
                sql = @" select fStepNb from TWFBasicStep bs  inner join twfbasiclist bl  on bs.fid=bl.fnextstepid  
where bl.fstepid=(select top 1 fid from TWFBasicStep where fSyncRecordStatus>=0 
and fWFName='" + _WFName.Trim().Replace("'", "''") + "' and fStepNb='" + _StepNb.Trim().Replace("'", "''") + "' and fIsStop='0') ";
                DataTable dt = DbHelperSQL.Query_dt(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["fStepNb"].ToString();
                }
            }
            catch
            { }
            return null;
        }

        /// <summary>
        /// 取出某条工作流的上一个步骤--基于通用流程表
        /// </summary>
        public string SQgetPrevStep(string _WFName, string _StepNb)
        {
            try
            {
                string sql = "";
                if (_WFName == null || _StepNb == null || _WFName.Trim().Length < 1 || _StepNb.Trim().Length < 1)
                {
                    return null;
                }
                sql = @" select top 1 fStepNb from TWFBasicStep where fSyncRecordStatus>=0 
                    and fWFName='" + _WFName.Trim().Replace("'", "''") + "' and fsort=1 and fIsStop='0' ";
                DataTable dt = DbHelperSQL.Query_dt(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["fStepNb"].ToString();
                }
            }
            catch
            { }
            return null; 
        }
    }
}
