/*
 * Reads news articles and one user's contact statistics from SQL Server and hands them back as
 * DataTables, DataSets or strings. Both getListGrid overloads with a string argument turn an
 * optional article type ID into an " and ..." filter and pass it to getListGrid(int, string). That
 * method builds one SELECT over tblArticle, so list queries share the same columns and ordering.
 * The single-article lookups go through the tblArticle business object instead of raw SQL. Every
 * method except GetModelList swallows exceptions and returns null or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELVATRA.Model;
using System.Data;
using BELVATRA.DBUtility;
namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// 客户-资讯管理
    /// </summary>
    public class tblArticleMgr:MarshalByRefObject
    {
        private tblArticleType bllArticleType = new tblArticleType();
        /// <summary>
        /// Business object used for per-article lookups by ID and for the model list; none of the
        /// methods here change its state.
        /// </summary>
        private tblArticle bllArticle = new tblArticle();
        public tblArticleMgr()
        {
        }
        #region 查询列表资讯信息
        /// <summary>
        /// 查询列表资讯信息 _ArticleTypeID 为空时，查询全部数据
        /// </summary>
        /// <param name="_ArticleTypeID"></param>
        /// <returns></returns>
        public System.Data.DataTable getListGrid(string _ArticleTypeID)
        {
            try
            {
                string strWhere = "";
                // A null, empty or whitespace-only type ID leaves strWhere empty, so the query
                // returns articles of every type.
                if (_ArticleTypeID != null && _ArticleTypeID.Trim().Length > 0)
                {
                    // Embedded single quotes are doubled so the ID stays inside the SQL string
                    // literal, e.g. O'B becomes 'O''B'.
                    strWhere = " and fArticleTypeID='" + _ArticleTypeID.Replace("'", "''") + "' ";
                }

                // A top count of 0 makes getListGrid(int, string) omit the TOP clause, so every
                // matching row is returned.
                return getListGrid(0, strWhere);
            }
            catch
            {
            }
            // Reached only when an exception was caught, so callers must handle a null table.
            return null;
        }
        #endregion
        #region 查询决定条数的列表资讯信息
        /// <summary>
        /// 查询决定条数的列表资讯信息
        /// </summary>
        /// <param name="_Top"></param>
        /// <param name="_ArticleTypeID"></param>
        /// <returns></returns>
        public System.Data.DataTable getListGrid_Top(int _Top, string _ArticleTypeID)
        {
            try
            {
                string strWhere = "";
                if (_ArticleTypeID != null && _ArticleTypeID.Trim().Length > 0)
                {
                    strWhere = " and fArticleTypeID='" + _ArticleTypeID.Replace("'", "''") + "' ";
                }

                // Same filter as the single-argument overload; only the row limit differs.
                return getListGrid(_Top, strWhere);
            }
            catch
            {
            }
            return null;
        }
        #endregion
        #region 首页客户预约超时明细
        /// <summary>
        /// 首页客户预约超时明细
        /// </summary>
        /// <param name="_top"></param>
        /// <param name="_UserID"></param>
        /// <returns></returns>
        public System.Data.DataSet SetDatalArticleYYcs(int _top, string _UserID)
        {
            // Stays null if building the query or running it throws.
            System.Data.DataSet myDS = null;
            try
            {

                DateTime dtCu = System.DateTime.Now;
                string dtCuS = dtCu.ToString("yyyy-MM-dd");
                int WeekDayInt = 0;
                // DayOfWeek numbers Sunday as 0; mapping it to 7 gives a Monday-first scale from 1
                // to 7.
                if (Convert.ToInt32(dtCu.DayOfWeek.ToString("d")).Equals(0))
                {
                    WeekDayInt = 7;
                }
                else
                {
                    WeekDayInt = Convert.ToInt32(dtCu.DayOfWeek.ToString("d"));
                }
                // Goes back to Monday of the current week: on a Wednesday WeekDayInt is 3 and
                // AddDays(-2) lands on Monday, and on a Sunday it is 7 and AddDays(-6) lands on
                // the previous Monday.
                DateTime DateWeek1 = dtCu.AddDays(1 - WeekDayInt);
                string DateWeek1S = DateWeek1.ToString("yyyy-MM-dd");
                // Monday plus six days is the Sunday that closes the week.
                DateTime DateWeek2 = DateWeek1.AddDays(6);
                string DateWeek2S = DateWeek2.ToString("yyyy-MM-dd");

                DateTime dt1SS, dt11S;
                // Subtracting Day minus one gives the first of the month, e.g. the 15th minus 14
                // days is the 1st.
                dt1SS = dtCu.AddDays(1 - dtCu.Day);
                string dt1SSS = dt1SS.ToString("yyyy-MM-dd");
                // The first of the next month minus one day is the last day of the current month,
                // which also handles 28-, 30- and 31-day months.
                dt11S = dt1SS.AddMonths(1);
                DateTime dt1SLJ = dt11S.AddDays(-1);
                string dt1SLJS = dt1SLJ.ToString("yyyy-MM-dd");

                // A null user ID becomes an empty string, so the query matches no user instead of
                // throwing.
                string safeUserID = (_UserID ?? "").Replace("'", "''");

                string strHql = "";
                //--查询对象
                strHql = "select top " + _top + " fArticleID AS ID, fTheme AS 主题, fTitle AS 标题,fTxt AS 内容,(case (select count(fPrjFileName)\r\n";
                strHql += "                                from tblPrjFileInfo where fPrjID= tblArticle.fArticleID\r\n";
                strHql += "                                 and fSyncRecordStatus >=0) when '0' then '无'  else '有' end) as 附件,\r\n";
                strHql += "                              fWriteUserName AS 发布人, fTime AS 时间 \r\n";
                strHql += "                        FROM dbo.tblArticle\r\n";
                strHql += "                        WHERE fSyncRecordStatus>=0  ORDER BY fTime DESC, fTheme, fTitle ";
                
                // The second statement returns one row for the user: distinct clients on projects
                // where the user is either the fYWUserid or the fSJSUserid, and distinct clients
                // and appointment rows the user wrote with a non-empty fYYMero. Each period column
                // calls ContactTotal with a label plus today, this week's Monday and the first of
                // the month.
                strHql += @"select TWFUserInfo.fuserID as 业务员ID,TWFUserInfo.fuserNb as 用户账号,TWFUserInfo.fusername as 用户姓名,
                count(distinct tblclientinfo.fClientid) as 占有客户,
                count(distinct tblClientYYList.fClientid) as 联系客户,
                count(distinct tblClientYYList.fid) as 预约次数,
[dbo].[ContactTotal](TWFUserInfo.fuserID,'今天','" + dtCuS + @"','" + DateWeek1S + @"','" + dt1SSS + @"') as 今天沟通客户,
[dbo].[ContactTotal](TWFUserInfo.fuserID,'昨天','" + dtCuS + @"','" + DateWeek1S + @"','" + dt1SSS + @"') as 昨天沟通客户,
[dbo].[ContactTotal](TWFUserInfo.fuserID,'本周','" + dtCuS + @"','" + DateWeek1S + @"','" + dt1SSS + @"') as 本周沟通客户,
[dbo].[ContactTotal](TWFUserInfo.fuserID,'上周','" + dtCuS + @"','" + DateWeek1S + @"','" + dt1SSS + @"') as 上周沟通客户,
[dbo].[ContactTotal](TWFUserInfo.fuserID,'本月','" + dtCuS + @"','" + DateWeek1S + @"','" + dt1SSS + @"') as 本月沟通客户,
[dbo].[ContactTotal](TWFUserInfo.fuserID,'上月','" + dtCuS + @"','" + DateWeek1S + @"','" + dt1SSS + @"') as 上月沟通客户,
[dbo].[ContactTotal](TWFUserInfo.fuserID,'总计','" + dtCuS + @"','" + DateWeek1S + @"','" + dt1SSS + @"') as 总计沟通客户
                from TWFUserInfo 
                left join tblprjinfo on (tblprjinfo.fYWUserid=TWFUserInfo.fuserid or tblprjinfo.fSJSUserid=TWFUserInfo.fuserid)
                and tblprjinfo.fSyncRecordStatus>-1
                left join tblclientinfo on tblprjinfo.fclientid=tblclientinfo.fclientid and tblclientinfo.fSyncRecordStatus>-1
                left join tblClientYYList on tblClientYYList.fWriteUserID=TWFUserInfo.fUserID and tblClientYYList.fSyncRecordStatus>-1
                 and fYYMero is not null and fYYMero not like ''
                where TWFUserInfo.fSyncRecordStatus>-1 and TWFUserInfo.fuserID='" + safeUserID + @"' group by TWFUserInfo.fusername,TWFUserInfo.fuserID,TWFUserInfo.fuserNb  order by TWFUserInfo.fusername";


                // Both result sets are returned in the same DataSet, article list first.
                myDS = DbHelperSQL.Query(strHql);
            }
            catch
            {
            }
            return myDS;
        }
        #endregion
        #region 查询需要条数的列表资讯信息
        /// <summary>
        /// 查询需要条数的列表资讯信息
        /// </summary>
        /// <param name="_Top"></param>
        /// <param name="_Where"></param>
        /// <returns></returns>
        public System.Data.DataTable getListGrid(int _Top, string _Where)
        {
            System.Data.DataTable myDT = null;
            try
            {
                // A null filter is treated as no extra condition.
                if (_Where == null)
                {
                    _Where = "";
                }
                string strSql = "select ";
                // Any value of zero or less drops the TOP clause.
                if (_Top > 0)
                {
                    strSql += " top " + _Top.ToString() + " ";
                }
                // The 附件 column is 有 when the article ID has at least one tblPrjFileInfo row with
                // fSyncRecordStatus of 0 or more, and 无 otherwise.
                strSql += "  fArticleID AS ID, fTheme AS 主题, fTitle AS 标题,fTxt AS 内容,(case (select count(fPrjFileName)\r\n";
                strSql += "                                from tblPrjFileInfo where fPrjID= tblArticle.fArticleID\r\n";
                strSql += "                                 and fSyncRecordStatus >=0) when '0' then '无'  else '有' end) \r\n";
                strSql += "                                 as 附件,\r\n";
                strSql += "                              fWriteUserName AS 发布人, fTime AS 时间 \r\n";
                strSql += "                        FROM dbo.tblArticle\r\n";
                // _Where is appended after the status condition, so it must begin with " and" or
                // be empty.
                strSql += "                        WHERE fSyncRecordStatus>=0 " + _Where + " ORDER BY fTime DESC, fTheme, fTitle ";
                DataSet ds = DbHelperSQL.Query(strSql);
                // Only the first table is used; a missing DataSet or one with no tables leaves the
                // result null.
                if (ds != null && ds.Tables.Count > 0)
                {
                    myDT = ds.Tables[0];
                }
            }
            catch
            {
            }
            return myDT;
        }
        #endregion
        #region 根据ID查询相应的标题
        /// <summary>
        /// 根据ID查询相应的标题
        /// </summary>
        /// <param name="_ID"></param>
        /// <returns></returns>
        public string getIdToTitle(string _ID)
        {
            string result = "";
            try
            {
                // A blank ID returns an empty string without querying.
                if (_ID != null && _ID.Trim().Length > 0)
                {
                    BELVATRA.Model.tblArticle model = bllArticle.GetModel(_ID);
                    if (model != null)
                    {
                        // If the stored title is null, null is returned instead of an empty
                        // string.
                        result = model.fTitle;
                    }
                }
            }
            catch
            {
            }
            return result;
        }
        #endregion
        #region 根据ID查询相应的内容
        /// <summary>
        /// 根据ID查询相应的内容
        /// </summary>
        /// <param name="_ID"></param>
        /// <returns></returns>
        public string getIdToTxt(string _ID)
        {
            string result = "";
            try
            {
                if (_ID != null && _ID.Trim().Length > 0)
                {
                    BELVATRA.Model.tblArticle model = bllArticle.GetModel(_ID);
                    if (model != null)
                    {
                        // As with the title, a null fTxt comes through as null.
                        result = model.fTxt;
                    }
                }
            }
            catch
            {
            }
            return result;
        }
        #endregion
        #region 自建函数
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblArticle> GetModelList(string strWhere, string _filedOrder)
        {
            // Passes 0 as the count argument and does not catch exceptions, so database errors
            // reach the caller.
            DataSet ds = bllArticle.GetList(0, strWhere, _filedOrder);
            return bllArticle.DataTableToList(ds.Tables[0]);
        }
        #endregion
    }
}
