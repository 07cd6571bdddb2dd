/*
 * Builds SQL SELECT text for polling and project lists, runs it through DbHelperSQL.Query and
 * returns the first DataTable, or null when anything inside the try throws. Each query starts from
 * a fixed base whose WHERE clause keeps only rows with fSyncRecordStatus>=0 in the tables it
 * checks. Optional filters are then appended in order: a user scope chosen by the IsAll and IsPart
 * flags, a client-type OR chain that getTypeIDList builds recursively, and a caller fragment added
 * verbatim. SqlQuote escapes single user or type IDs before they go inside quoted literals.
 * ExecuteSqlTran passes a batch of statements to DbHelperSQL as one transaction and reduces the
 * result to a bool.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BELVATRA.DBUtility;
using BELVATRA.Common;
using System.Collections.Generic;

namespace BELVATRA.BLL.Manager
{
	/// <summary>
	/// 巡检管理类
	/// </summary>
	public class tblPollingMgr : MarshalByRefObject
	{
        #region  巡检 巡检表信息
        /// <summary>
        /// 返回巡检信息
        /// </summary>
        /// <param name="_SqlWhere">SQL命令文的条件</param>
        /// <returns>返回DataTable类型数据</returns>
        public DataTable getGridData(string _SqlWhere)
        {
            string strSql = "";
            DataTable dt = null;
            try
            {
                // The inner join returns a polling row only when its project exists in tblPrjInfo
                // with fSyncRecordStatus>=0. The text ends inside the WHERE clause, so any
                // appended fragment must start with a connector such as " and ".
                strSql = @"select tblPolling.fID as ID,tblPolling.fPrjID as 工程ID, tblPolling.fTime as 巡检时间,tblPolling.fPrjName as 工程名称,tblPrjInfo.fadd as 地址,
tblPrjInfo.fPrjMgrName as 工程监理,fUserName as 巡检人姓名,fContent as 巡检内容,  tblPolling.fWriteUserName as 创建人姓名,tblPolling.fWriteTime as 创建时间  from tblPolling 
                           inner join tblPrjInfo on tblPrjInfo.fPrjID=tblPolling.fPrjID
                           where tblPolling.fSyncRecordStatus>=0 and tblPrjInfo.fSyncRecordStatus>=0 ";
                // A null, empty or whitespace-only _SqlWhere adds nothing. Any other fragment is
                // appended as is, so it must not carry its own ORDER BY, because one is appended
                // next.
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSql += _SqlWhere;
                }
                // The sort is added after the caller's fragment, so the newest records by
                // fWriteTime come first.
                strSql += " ORDER BY  tblPolling.fWriteTime desc";
               
                DataSet ds = DbHelperSQL.Query(strSql);
                // Only the first table of the returned DataSet is used.
                dt = ds.Tables[0];
            }
            catch
            {
                // Any failure, whether in building, running or reading Tables[0], yields null.
                // Callers must test for null rather than expect an empty table.
                dt = null;
            }


            return dt;
        }


        /// <summary>
        /// 根据ID 查询
        /// </summary>
        /// <returns>返回DataTable类型数据</returns>
        public DataTable GetPrject(string UserIDList, string UserID, bool IsAll, bool IsPart)
        {
            string strSql;
            try
            {

                // The inner join on tblPolling limits results to projects with at least one
                // polling row where fSyncRecordStatus>=0, and DISTINCT collapses the repeats that
                // this join produces. A project also needs an 'item' quote in state quote_qd,
                // quote_gb or quote_sg, and must appear in tblPrjDoing.
                strSql = @"SELECT  distinct tblPrjInfo.fPrjID AS ID, tblPrjInfo.fStateTag AS tag, tblPrjInfo.fPrjName AS 工程名称
                      from tblPrjInfo 
                      inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
                      inner join tblPolling on tblPolling.fPrjID=tblPrjInfo.fPrjID
                      WHERE tblPrjInfo.fSyncRecordStatus>=0 and tblPrjQuote.fSyncRecordStatus>=0 and tblPolling.fSyncRecordStatus>=0 and (tblPrjQuote.fStateTag='quote_qd'  or tblPrjQuote.fStateTag='quote_gb' or tblPrjQuote.fStateTag='quote_sg') and tblPrjQuote.fQuoteTypeID='item' 
                      and tblPrjInfo.fPrjID IN (SELECT DISTINCT fPrjID FROM  tblPrjDoing where tblPrjDoing.fSyncRecordStatus>=0)";
                // When IsAll is true, no user scope is added and IsPart has no effect.
                if (!IsAll)
                {
                    if (IsPart)
                    {
                        // UserIDList goes into IN(...) exactly as given, so it must already be a
                        // comma-separated list of SQL literals, for example 'u1','u2'. A row also
                        // matches when its polling record was written by UserID.
                        strSql = strSql + " and (tblPrjInfo.fPrjMgrID in(" + UserIDList + ") or tblPolling.fWriteUserID='"+SqlQuote(UserID)+"')";
                    }
                    else
                    {
                        // Without IsPart, the scope is projects whose fPrjMgrID equals UserID or
                        // that have a polling record written by UserID.
                        strSql = strSql + " and ( tblPrjInfo.fPrjMgrID  ='" + SqlQuote(UserID) + "' or tblPolling.fWriteUserID='" + SqlQuote(UserID) + "')";
                    }
                }
                DataTable dt = DbHelperSQL.Query(strSql).Tables[0];
                return dt;
            }
            catch
            {
                // Any exception yields null instead of a table.
                return null;
            }
        }
        #endregion

        #region  工程客户分类    
        /// <summary>
        /// 根据条件获取构造的datatable
        /// </summary>
        /// <returns>返回DataTable类型数据</returns>
        public DataTable getPrjGrid(string _SqlWhere)
        {
            // Passing "" as the client type means no type filter is added.
            return getPrjGrid(_SqlWhere,"");
        }
        /// <summary>
        /// 根据条件获取构造的datatable
        /// </summary>
        /// <returns>返回DataTable类型数据</returns>
        public DataTable getPrjGrid(string _SqlWhere, string _ClientTypeID)
        {
            string strSql = "";
            DataTable dt = null;
            try
            {
                // The left join on tblPolling neither filters rows nor adds columns, and DISTINCT
                // removes the duplicates it can create. 录入时间 converts tblClientInfo.fWriteTime to
                // datetime and back to text in style 120, which is yyyy-mm-dd hh:mi:ss.
                strSql = @"SELECT   DISTINCT tblPrjInfo.fPrjID AS ID, tblPrjInfo.fStateTag AS tag, tblPrjInfo.fPrjName AS 工程名称,tblPrjInfo.fItemMgrName AS 项目经理,
                      tblPrjInfo.fSJSUserName AS 设计师, tblPrjInfo.fYWUserName AS 业务员,tblPrjInfo.fClientName AS 客户名称, tblPrjInfo.fSexListName AS 称呼, 
                      tblPrjInfo.fTel AS 联系电话, tblPrjInfo.fLPName AS 楼盘, 
                       tblPrjInfo.fAdd AS 工程地址, 
                      tblPrjQuote.fQDDate AS 签单日期,
                    convert(varchar(30),convert(datetime,tblClientInfo.fWriteTime,0),120) AS 录入时间
                      from tblPrjInfo 
                     inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
                      inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID  
                     left join tblPolling on tblPolling.fPrjID=tblPrjInfo.fPrjID     
                     inner join tblClientType on tblPrjInfo.fClientTypeID=tblClientType.fClientTypeID 
                      WHERE tblPrjInfo.fSyncRecordStatus>=0 and
                      tblPrjQuote.fSyncRecordStatus>=0 and
                      tblClientInfo.fSyncRecordStatus>=0 and
                      tblClientType.fSyncRecordStatus>=0 and (tblPrjQuote.fStateTag='quote_qd' or tblPrjQuote.fStateTag='quote_gb' or tblPrjQuote.fStateTag='quote_sg') and tblPrjQuote.fQuoteTypeID='item'";
                // Keeps only projects listed in tblPrjDoing with fSyncRecordStatus>=0.
                strSql += " and tblPrjInfo.fPrjID IN (SELECT DISTINCT fPrjID FROM  tblPrjDoing where tblPrjDoing.fSyncRecordStatus>=0)";
                // A null _ClientTypeID makes Equals throw, and the catch then returns null.
                if (!_ClientTypeID.Equals(""))
                {
                    // The 1<>1 seed is always false, so the group matches only through the OR
                    // chain from getTypeIDList. Example: type A with child B gives " and (1<>1  or
                    // (tblClientType.fClientTypeID = 'A')  or (tblClientType.fClientTypeID = 'B')
                    // )". If the chain comes back empty, the group matches nothing.
                    strSql = strSql + " and (1<>1 " + getTypeIDList(_ClientTypeID) + " )";
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // The caller's fragment comes after the type filter. No ORDER BY is added
                    // here, so the fragment may end with its own.
                    strSql += _SqlWhere;
                }

                
                DataSet ds = DbHelperSQL.Query(strSql);
                dt = ds.Tables[0];
            }
            catch
            {
                dt = null;
            }


            return dt;
        }

        /// <summary>
        /// 根据条件获取构造的datatable
        /// </summary>
        /// <returns>返回DataTable类型数据</returns>
        public DataTable getPrjotherGrid(string _SqlWhere)
        {
            return getPrjotherGrid(_SqlWhere,"");
        }
        /// <summary>
        /// 根据条件获取构造的datatable
        /// </summary>
        /// <returns>返回DataTable类型数据</returns>
        public DataTable getPrjotherGrid(string _SqlWhere, string _ClientTypeID)
        {
            string strSql = "";
            DataTable dt = null;
            try
            {
                // Unlike getPrjGrid, the name column comes from tblPrjQuote.fQuoteName. There is
                // no quote-state or tblPrjDoing restriction, no tblPolling join, and tblClientType
                // is not filtered on fSyncRecordStatus.
                strSql = @"SELECT   DISTINCT tblPrjInfo.fPrjID AS ID, tblPrjInfo.fStateTag AS tag,tblPrjQuote.fQuoteName AS 工程名称,tblPrjInfo.fItemMgrName AS 项目经理,
                      tblPrjInfo.fSJSUserName AS 设计师, tblPrjInfo.fYWUserName AS 业务员,tblPrjInfo.fClientName AS 客户名称, tblPrjInfo.fSexListName AS 称呼, 
                      tblPrjInfo.fTel AS 联系电话, tblPrjInfo.fLPName AS 楼盘, 
                       tblPrjInfo.fAdd AS 工程地址, 
                      tblPrjQuote.fQDDate AS 签单日期,
                    convert(varchar(30),convert(datetime,tblClientInfo.fWriteTime,0),120) AS 录入时间
                      from tblPrjInfo 
                     inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
                      inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID  
                     inner join tblClientType on tblPrjInfo.fClientTypeID=tblClientType.fClientTypeID 
                     WHERE tblPrjInfo.fSyncRecordStatus>=0 and 
                     tblPrjQuote.fSyncRecordStatus>=0 and 
                     tblClientInfo.fSyncRecordStatus>=0  and tblPrjQuote.fQuoteTypeID='item'";
                // Uses the same client-type OR chain as getPrjGrid. An empty string skips it, and
                // null throws, which returns null.
                if (!_ClientTypeID.Equals(""))
                {
                    strSql = strSql + " and (1<>1 " + getTypeIDList(_ClientTypeID) + " )";
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // Appended last and verbatim, so it must start with a connector such as " and
                    // ".
                    strSql += _SqlWhere;
                }

               
                DataSet ds = DbHelperSQL.Query(strSql);
                dt = ds.Tables[0];
            }
            catch
            {
                dt = null;
            }


            return dt;
        }

        /// <summary>
        /// Recursively builds one " or (tblClientType.fClientTypeID = '...') " clause for _TypeID
        /// and for each descendant found through fPClientTypeID, depth first. A null or blank
        /// _TypeID returns "". If loading the children throws, the catch returns the clauses built
        /// so far, which still include the type itself.
        /// </summary>
        private string getTypeIDList(string _TypeID)
        {
            string _IDListWhere = "";
            try
            {
                tblClientType _dal = new tblClientType();

                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    _IDListWhere = " or (tblClientType.fClientTypeID = '" + SqlQuote(_TypeID) + "') ";


                    // Child types are those whose fPClientTypeID equals the escaped parent ID.
                    List<Model.tblClientType> _ModelList = _dal.GetModelList(" fPClientTypeID='" + SqlQuote(_TypeID) + "' ");
                    foreach (Model.tblClientType model in _ModelList)
                    {
                        // Each child adds its own clause and then those of its children. A tree
                        // A→B→C therefore yields clauses for A, B and C in that order.
                        _IDListWhere += getTypeIDList(model.fClientTypeID);
                    }
                }
            }
            catch
            {
            }
            return _IDListWhere;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlQuote(string _Value)
        {
            // Doubles every single quote so the value stays inside the surrounding '...' literal;
            // for example, O'Neil becomes O''Neil. Null stays null, and string concatenation then
            // treats it as empty.
            return _Value == null ? null : _Value.Replace("'", "''");
        }
        #endregion

        #region 视图循环巡检
        /// <summary>
        /// Unlike GetPrject, tblPolling is left-joined with its status check inside ON, so projects
        /// with no polling rows are still returned. Quotes in state quote_ok also qualify.
        /// </summary>
        public DataTable GetPrjectList_View(string UserIDList, string UserID, bool IsAll, bool IsPart)
        {
            try
            {
                string strSql = "";
           
                strSql = @"SELECT  distinct tblPrjInfo.fPrjID AS ID, tblPrjInfo.fStateTag AS tag, tblPrjInfo.fPrjName AS 工程名称
                      from tblPrjInfo 
                      inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
                      left join tblPolling on tblPolling.fPrjID=tblPrjInfo.fPrjID and tblPolling.fSyncRecordStatus>=0
                      WHERE tblPrjInfo.fSyncRecordStatus>=0 and
                      tblPrjQuote.fSyncRecordStatus>=0 and (tblPrjQuote.fStateTag='quote_qd'  or tblPrjQuote.fStateTag='quote_gb' or tblPrjQuote.fStateTag='quote_sg' or tblPrjQuote.fStateTag='quote_ok') and tblPrjQuote.fQuoteTypeID='item' 
                      and tblPrjInfo.fPrjID IN (SELECT DISTINCT fPrjID FROM  tblPrjDoing where tblPrjDoing.fSyncRecordStatus>=0)";
                if (!IsAll)
                {
                    if (IsPart)
                    {
                        // Scoping here checks only fPrjMgrID. Records written by the user do not
                        // widen the result as they do in GetPrject.
                        strSql = strSql + " and tblPrjInfo.fPrjMgrID in(" + UserIDList + ")";
                    }
                    else
                    {
                        strSql = strSql + " and ( tblPrjInfo.fPrjMgrID  ='" + SqlQuote(UserID) + "')";
                    }
                }
                DataTable dt = DbHelperSQL.Query(strSql).Tables[0];
                return dt;
            }
            catch
            {
                // Any exception yields null.
                return null;
            }
        }

        #endregion

        #region 导航巡检

        /// <summary>
        /// 根据ID 查询
        /// </summary>
        /// <returns>返回DataTable类型数据</returns>
        public DataTable GetPrjectList(string UserIDList, string UserID, bool IsAll, bool IsPart)
        {
            string strSql;
            try
            {
                strSql = "";
                // The left join on tblPolling has no WHERE condition and contributes no columns,
                // so it does not change which projects come back; DISTINCT removes the repeats it
                // creates.
                strSql = @"SELECT  distinct tblPrjInfo.fPrjID AS ID, tblPrjInfo.fStateTag AS tag, tblPrjInfo.fPrjName AS 工程名称
                      from tblPrjInfo 
                      inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
                      left join tblPolling on tblPolling.fPrjID=tblPrjInfo.fPrjID
                      WHERE tblPrjInfo.fSyncRecordStatus>=0 and
                      tblPrjQuote.fSyncRecordStatus>=0 and   (tblPrjQuote.fStateTag='quote_qd'  or tblPrjQuote.fStateTag='quote_gb' or tblPrjQuote.fStateTag='quote_sg') and tblPrjQuote.fQuoteTypeID='item' 
                      and tblPrjInfo.fPrjID IN (SELECT DISTINCT fPrjID FROM  tblPrjDoing where tblPrjDoing.fSyncRecordStatus>=0)";
                if (!IsAll)
                {
                    if (IsPart)
                    {
                        strSql = strSql + " and tblPrjInfo.fPrjMgrID in(" + UserIDList + ")";
                    }
                    else
                    {
                        // Besides an exact manager match, a project qualifies when UserID occurs
                        // anywhere inside fPrjXJYID, because of the LIKE with wildcards on both
                        // sides.
                        strSql = strSql + " and ( tblPrjInfo.fPrjMgrID  ='" + SqlQuote(UserID) + "' or tblPrjInfo.fPrjXJYID like '%"+SqlQuote(UserID)+"%')";
                    }
                }
                DataTable dt = DbHelperSQL.Query(strSql).Tables[0];
                return dt;
            }
            catch
            {
                return null;
            }
        }






        #endregion

        #region 事物控制
        /// <summary>
        /// Runs the statements as one transaction through DbHelperSQL.ExecuteSqlTran. It returns
        /// true only when that result is greater than zero; zero, a negative value or an exception
        /// gives false.
        /// </summary>
        public bool ExecuteSqlTran(List<String> _sqlList)
        {
            bool _is = false;
            try
            {
                if (DbHelperSQL.ExecuteSqlTran(_sqlList) > 0)
                {
                    _is = true;
                }
                else
                {
                    _is = false;
                }
            }
            catch 
            {
                
            }
            return _is; ;
        }
        #endregion

        #region  质检 工程客户分类    
        /// <summary>
        /// 根据条件获取构造的datatable
        /// </summary>
        /// <returns>返回DataTable类型数据</returns>
        public DataTable getZCPrjGrid(string _SqlWhere)
        {
            string strSql = "";
            DataTable dt = null;
            try
            {
                // Adds the quote ID and fTag_1 (as fIsTC) and also accepts quote_ok. Because
                // fPrjQuoteID is selected, a project with several qualifying quotes appears once
                // per quote. Unlike the grids above, there is no tblPrjDoing restriction and no
                // client-type filter.
                strSql = @"SELECT   DISTINCT tblPrjInfo.fPrjID AS ID,tblPrjQuote.fPrjQuoteID as PrjQuoteID, tblPrjQuote.fTag_1 as fIsTC, tblPrjInfo.fStateTag AS tag, tblPrjInfo.fPrjName AS 工程名称,tblPrjInfo.fItemMgrName AS 项目经理,tblPrjInfo.fPrjMgrName AS  工程监理,
                      tblPrjInfo.fSJSUserName AS 设计师, tblPrjInfo.fYWUserName AS 业务员,tblPrjInfo.fClientName AS 客户名称, tblPrjInfo.fSexListName AS 称呼, 
                      tblPrjInfo.fTel AS 联系电话, tblPrjInfo.fLPName AS 楼盘,  tblPrjQuote.fQDDate AS 签单日期,
                       tblPrjInfo.fAdd AS 工程地址
                     
                      from tblPrjInfo 
                     inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
                      inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID  
                      WHERE tblPrjInfo.fSyncRecordStatus>=0 and
                      tblPrjQuote.fSyncRecordStatus>=0 and
                      tblClientInfo.fSyncRecordStatus>=0 and
                       (tblPrjQuote.fStateTag='quote_qd'  or tblPrjQuote.fStateTag='quote_gb' or tblPrjQuote.fStateTag='quote_sg' or tblPrjQuote.fStateTag='quote_ok') and tblPrjQuote.fQuoteTypeID='item'";
                // Appended verbatim with no ORDER BY after it, so the fragment may supply its own
                // sort.
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSql += _SqlWhere;
                }


                
                DataSet ds = DbHelperSQL.Query(strSql);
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
