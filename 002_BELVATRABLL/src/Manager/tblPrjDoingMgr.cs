/*
 * Reads and creates project progress rows (tblPrjDoing). getPrjDoingList returns progress rows
 * sorted by fIndex, optionally for a single project. getCreateEditGridList lists quoted projects
 * that lack ("0") or already have (any other _Type) live progress rows, and getPrjDoingGridList
 * lists projects that have them. CreatedPrjDoing writes one progress row per template list item.
 * Each query is built as raw SQL, run through DbHelperSQL.Query and returned as the first table,
 * or null after any exception, and every joined table is filtered with fSyncRecordStatus>=0. A
 * project that CreatedPrjDoing fills drops out of the "0" list and can appear in the other two.
 */
using System;
using System.Data;
using BELVATRA.Model;
using BELVATRA.DBUtility;
using BELVATRA.Common;

namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// 工程进度管理类。
    /// </summary>
    public class tblPrjDoingMgr : MarshalByRefObject
    {
        /// <summary>
        /// Client category business object, read only by getTypeIDList to find child categories.
        /// </summary>
        private tblClientType bllType = new tblClientType();
        private tblPrjInfo bllInfo = new tblPrjInfo();
        /// <summary>
        /// Receives the new progress rows in CreatedPrjDoing.
        /// </summary>
        private tblPrjDoing bllDoing = new tblPrjDoing();
        /// <summary>
        /// Source of the template items that CreatedPrjDoing copies.
        /// </summary>
        private tblList bllList = new tblList();

        
        #region 构造函数
        /// <summary>
        /// 无参的构造函数
        /// </summary>
        public tblPrjDoingMgr()
        {
        }
        #endregion
        #region 表格数据


        /// <summary>
        /// 根据工程ID获取工程进度列表
        /// </summary>
        /// <param name="_PrjID">工程ID</param>
        /// <param name="_SqlWhere">附加查询条件</param>            
        /// <returns>工程进度列表</returns>
        public DataTable getPrjDoingList(string _PrjID, string _SqlWhere)
        {
            string SqlCondition = "";
            DataTable dt = null;
            try
            {             
                 // Columns are aliased to display headers, and style 102 renders both dates as
                 // yyyy.mm.dd text. The inner join drops progress rows whose project is missing or
                 // soft-deleted.
                 SqlCondition = @"SELECT  tblPrjDoing.fPrjDoingID AS ID, tblPrjDoing.fIndex AS 序号, tblPrjDoing.fDoingTxt AS 进度内容, CONVERT(varchar(20) , tblPrjDoing.fPlanDate,102) AS 计划完成日期, CONVERT(varchar(20) , tblPrjDoing.fEndDate,102) AS 实际完成日期,tblPrjDoing.fMgrUserName AS 负责人,tblPrjDoing.fMgrUserID as 负责人ID,tblPrjDoing.fPersonName as 操作人,tblPrjDoing.fTxt AS 特殊情况说明,tblPrjDoing.fDoingMemo AS 备注
                   FROM  dbo.tblPrjDoing 
                   inner join tblPrjInfo on tblPrjInfo.fPrjID=tblPrjDoing.fPrjID 
                   WHERE tblPrjDoing.fSyncRecordStatus>=0 and tblPrjInfo.fSyncRecordStatus>=0";

                // With no project ID, rows for every live project are returned.
                if (_PrjID != null && _PrjID.Trim().Length > 0)
                {
                    //查询条件
                    SqlCondition += " and (tblPrjDoing.fPrjID = '" + _PrjID.Replace("'", "''") + "') ";
                }

                // The extra condition is appended as is, before ORDER BY, so it has to begin with
                // its own connector such as " and ".
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    //查询条件
                    SqlCondition += _SqlWhere;
                }


                 // ORDER BY must come last, because any condition placed after it would break the
                 // statement.
                 SqlCondition += " ORDER BY tblPrjDoing.fIndex ";
                DataSet ds = DbHelperSQL.Query(SqlCondition);
                dt = ds.Tables[0];
            }catch{
                // Any failure, including bad SQL in _SqlWhere, gives null, so callers must check
                // before using the table.
                dt = null;
            }
            return dt;
        }
        /// <summary>
        /// 根据分类节点获得客户分类查询条件（含下级分类）
        /// </summary>
        /// <param name="_TypeID">分类ID</param>
        /// <returns></returns>
        private string getTypeIDList(string _TypeID)
        {
            // Builds OR terms. For category T with child U the result is " or
            // (tblClientType.fClientTypeID = 'T')  or (tblClientType.fClientTypeID = 'U') ".
            // Because every term starts with " or ", the result can only follow an existing
            // condition.
            string SqlWhere = "";
            try
            {
                //查询条件
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    string safeTypeID = _TypeID.Replace("'", "''");
                    SqlWhere = " or (tblClientType.fClientTypeID = '" + safeTypeID + "') ";
                    System.Collections.Generic.List<BELVATRA.Model.tblClientType> lstType = bllType.GetModelList(" fPClientTypeID='" + safeTypeID + "' ");
                    foreach (BELVATRA.Model.tblClientType model in lstType)
                    {
                       
                        // Depth-first recursion, with one query per category in the subtree.
                        SqlWhere = SqlWhere + getTypeIDList(model.fClientTypeID);
                    }
                }
            }
            catch { }

            // An exception ends the walk and returns the terms gathered so far.
            return SqlWhere;
        }
        /// <summary>
        /// 获取工包申请（_Type为"0"）或工包变更的工程列表
        /// </summary>
        /// <param name="_Type">"0"为工包申请，其他为工包变更</param>
        /// <param name="_SqlWhere">附加查询条件</param>
        /// <returns>工程列表</returns>
        public DataTable getCreateEditGridList(string _Type, string _SqlWhere)
        {
            string SqlCondition = "";
            DataTable dt = null;
            try
            {
                // Projects must carry tblPrjInfo state quote_qd, quote_sg or quote_gb. A project
                // is listed through its 'item' quote, and through a 'zc' quote only when the
                // subquery finds no qualifying 'item' quote for it. Each matching quote row
                // produces one result row.
                SqlCondition = @"SELECT   tblPrjInfo.fPrjID AS ID, tblPrjInfo.fStateTag AS tag, tblPrjInfo.fPrjName AS 工程名称,tblPrjInfo.fClientName AS 客户名称, tblPrjInfo.fSexListName AS 称呼, 
                      tblPrjInfo.fTel AS 联系电话, tblPrjInfo.fLPName AS 楼盘, tblPrjInfo.fHXName AS 户型, 
                      tblPrjInfo.fArea AS 面积, tblPrjInfo.fAdd AS 工程地址, 
                      tblPrjInfo.fSJSUserName AS 设计师, tblPrjInfo.fYWUserName AS 业务员,
                      tblPrjQuote.fQDDate AS 签单日期
                      from tblPrjInfo 
                     inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
                     inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID 
                    
                       WHERE tblPrjInfo.fSyncRecordStatus>=0 and
                       tblPrjQuote.fSyncRecordStatus>=0 and
                       tblClientInfo.fSyncRecordStatus>=0 and (tblPrjInfo.fStateTag='quote_qd' or tblPrjInfo.fStateTag='quote_sg' or tblPrjInfo.fStateTag='quote_gb')  
                      and (tblPrjQuote.fQuoteTypeID='item'  
                        
                        or (tblPrjQuote.fQuoteTypeID='zc' 
                        and tblPrjInfo.fPrjID not in (   
                     select DISTINCT tblPrjInfo.fPrjID  from tblPrjInfo 
                     inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
                     inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID  
                       WHERE tblPrjInfo.fSyncRecordStatus>=0 and
                       tblPrjQuote.fSyncRecordStatus>=0 and
                       tblClientInfo.fSyncRecordStatus>=0 and
                        (tblPrjInfo.fStateTag='quote_qd' or tblPrjInfo.fStateTag='quote_sg' or 
                        tblPrjInfo.fStateTag='quote_gb') and (tblPrjQuote.fQuoteTypeID='item' )
                        ))
                        )";
                // Only "0" (after trimming) selects projects without live progress rows; null,
                // empty and every other value select projects that have them.
                if (_Type != null && _Type.Trim().Equals("0"))
                {//工包申请
                    SqlCondition += " and tblPrjInfo.fPrjID not IN (SELECT DISTINCT fPrjID FROM  tblPrjDoing where tblPrjDoing.fSyncRecordStatus>=0)";
                }
                else
                {//工包变更
                    SqlCondition += " and tblPrjInfo.fPrjID IN (SELECT DISTINCT fPrjID FROM  tblPrjDoing where tblPrjDoing.fSyncRecordStatus>=0)";
                }
                // The extra condition is appended after the progress filter. There is no ORDER BY,
                // so row order is left to the database.
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    //查询条件
                    SqlCondition += _SqlWhere;
                }


                DataSet ds = DbHelperSQL.Query(SqlCondition);

                dt = ds.Tables[0];
            }
            catch
            {
                dt = null;
            }
            return dt;
        }


        /// <summary>
        /// 获取已生成工程进度的工程列表
        /// </summary>
        /// <param name="_SqlWhere">附加查询条件</param>            
        /// <returns>工程列表</returns>
        public DataTable getPrjDoingGridList( string _SqlWhere)
        {
            string SqlCondition = "";
            DataTable dt = null;
            try
            {
                // Unlike getCreateEditGridList, the state tags here are read from tblPrjQuote and
                // also admit quote_ok. The extra join on tblClientType drops projects whose client
                // category is missing or soft-deleted.
                SqlCondition = @"SELECT   tblPrjInfo.fPrjID AS ID, tblPrjInfo.fStateTag AS tag, tblPrjInfo.fPrjName AS 工程名称,tblPrjInfo.fClientName AS 客户名称, tblPrjInfo.fSexListName AS 称呼, 
                      tblPrjInfo.fTel AS 联系电话, tblPrjInfo.fLPName AS 楼盘, tblPrjInfo.fHXName AS 户型, 
                      tblPrjInfo.fArea AS 面积, tblPrjInfo.fAdd AS 工程地址, 
                      tblPrjInfo.fSJSUserName AS 设计师, tblPrjInfo.fYWUserName AS 业务员,
                      tblPrjQuote.fQDDate AS 签单日期, tblPrjInfo.fKGDate AS 开工日期, tblPrjInfo.fGBDate AS 工程过半日期,tblPrjInfo.fJGDate AS 竣工日期
                      from tblPrjInfo 
                     inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
                      inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID 
                      
                     inner join tblClientType on tblPrjInfo.fClientTypeID=tblClientType.fClientTypeID 
                        WHERE tblPrjInfo.fSyncRecordStatus>=0 and
                       tblPrjQuote.fSyncRecordStatus>=0 and
                        tblClientInfo.fSyncRecordStatus>=0 and
                       tblClientType.fSyncRecordStatus>=0 and   (tblPrjQuote.fStateTag='quote_qd' or tblPrjQuote.fStateTag='quote_sg' or tblPrjQuote.fStateTag='quote_gb'  or tblPrjQuote.fStateTag='quote_ok')";
                 // Only projects that already have live progress rows are listed.
                 SqlCondition += " and tblPrjInfo.fPrjID IN (SELECT DISTINCT fPrjID FROM  tblPrjDoing where tblPrjDoing.fSyncRecordStatus>=0)";
                 // Applies the same 'item'-before-'zc' rule as getCreateEditGridList. The subquery
                 // repeats every outer filter, so a 'zc' quote is hidden only by an 'item' quote
                 // that would itself be listed.
                 SqlCondition += @"     and
                       ( tblPrjQuote.fQuoteTypeID='item' 
                       
                          or (tblPrjQuote.fQuoteTypeID='zc' and tblPrjInfo.fprjID not in 
                                                        (select tblPrjInfo.fprjID from tblPrjInfo 
								 inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
								 inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID 
	                                                      
								 inner join tblClientType on tblPrjInfo.fClientTypeID=tblClientType.fClientTypeID 
									WHERE tblPrjInfo.fSyncRecordStatus>=0 and
								   tblPrjQuote.fSyncRecordStatus>=0 and
									tblClientInfo.fSyncRecordStatus>=0 and
								   tblClientType.fSyncRecordStatus>=0 
	                                                       
								   and (tblPrjQuote.fStateTag='quote_qd' 
								   or tblPrjQuote.fStateTag='quote_sg' or tblPrjQuote.fStateTag='quote_gb'  
								   or tblPrjQuote.fStateTag='quote_ok') and  (tblPrjQuote.fQuoteTypeID='item' ) and
									tblPrjInfo.fPrjID IN 
								   (SELECT DISTINCT fPrjID FROM  tblPrjDoing where tblPrjDoing.fSyncRecordStatus>=0) 
								 )
							 )
						 )";
           
                // The extra condition follows the closing parenthesis of the quote-type block, so
                // it applies to every row.
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    //查询条件
                    SqlCondition += _SqlWhere;
                }


                DataSet ds = DbHelperSQL.Query(SqlCondition);
                dt = ds.Tables[0];
            }
            catch
            {
                dt = null;
            }
            return dt;
        }


        /// <summary>
        /// 获取名称说明（始终返回空字符串）
        /// </summary>
        /// <returns></returns>
        public string getIdToName(string _ID)
        {            
            string areaName = "";
            return areaName;
        }


        /// <summary>
        /// 生成工程进度
        /// </summary>      
        /// <returns></returns>
        public bool CreatedPrjDoing(string _PrjID, BELVATRA.Model.TWFUserInfo _ModUserInfo)
        {

            string SqlConditon = "";
            bool blnResult = false;
            try
            {
                // A blank project ID returns false and writes nothing.
                if (_PrjID != null && _PrjID.Trim().Length > 0)
                {
                    //查询条件
                    SqlConditon = " fListTypeNb = '137' ";
                    System.Collections.Generic.List<BELVATRA.Model.tblList> lstList = bllList.GetModelList(SqlConditon);
                    // Each template item becomes one progress row. Its fSort becomes fIndex, the
                    // column getPrjDoingList sorts by.
                    foreach (BELVATRA.Model.tblList tmpMod in lstList)
                    {
                        BELVATRA.Model.tblPrjDoing model = new BELVATRA.Model.tblPrjDoing();
                        // Every row gets a fresh GUID key.
                        model.fPrjDoingID = Utils.getGUID();
                        model.fPrjID = _PrjID;
                        model.fIndex = tmpMod.fSort;
                        model.fDoingTxt = tmpMod.fName;
                        // A null _ModUserInfo throws here on the first item, before any row is
                        // added, and the method returns false.
                        model.fWriteUserID = _ModUserInfo.fUserID;
                        model.fWriteUserName = _ModUserInfo.fUserName;
                        model.fWriteTime = Utils.GetDateTime();
                        model.fDoingMemo = tmpMod.fTxt;
                        bllDoing.Add(model);
            
                    }
                    // Reached after the loop even when the template has no items. An exception
                    // part-way through keeps the rows already added and returns false.
                    blnResult = true;
                }
            }
            catch
            {
            }
            return blnResult;
        }
        #endregion
    }
}
