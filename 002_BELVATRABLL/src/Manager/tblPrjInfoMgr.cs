using System;
using System.Data;
using BELVATRA.Model;
using BELVATRA.BLL;
using System.Collections.Generic;
namespace BELVATRA.BLL.Manager {
    /// <summary>
    /// 工程明细管理
    /// </summary>
    public class tblPrjInfoMgr:MarshalByRefObject {

        /// <summary>
        /// Each manager instance owns one helper object per table and keeps it for its lifetime.
        /// The copy methods use these helpers to read rows as model lists, to add or update the
        /// quote header and to insert the copies one row at a time. bllType serves only the
        /// recursive client-type walk in getTypeIDList. bllInfo serves only the project lookups in
        /// getIdToName and del.
        /// </summary>
        tblClientType bllType=new tblClientType();
        tblPrjInfo bllInfo=new tblPrjInfo();
        /// <summary>
        /// bllPrjQuote is where every copy method starts: GetModel loads the source quote. Then
        /// either Add stores a changed copy of it under a fresh ID as a new template, or Update
        /// writes the totals copied from it onto the caller's target quote.
        /// </summary>
        tblPrjQuote bllPrjQuote=new tblPrjQuote();
        tblPrjHouse bllPrjHouse=new tblPrjHouse();
        tblPrjItem bllPrjItem=new tblPrjItem();
        tblPrjItemGoods bllPrjItemGoods=new tblPrjItemGoods();
        tblPrjItemWork bllPrjItemWork=new tblPrjItemWork();
        /// <summary>
        /// Price-list rows are copied for a single price type per method: PRICE_TYPE_01 in most of
        /// them and PRICE_TYPE_06 in PrjFabLoad. Rows of other types are never read by the copies.
        /// </summary>
        tblPrjPriceList bllPrjPriceList=new tblPrjPriceList();
        /// <summary>
        /// Only GoodsTemplateSave and GoodsTemplateRead use this helper. They copy goods-quote rows
        /// keyed by project and quote, as a flat list rather than the house and item tree the other
        /// copies walk.
        /// </summary>
        tblPrjGoodsQuote bllPrjGoodsQuote=new tblPrjGoodsQuote();

        
        /// <summary>
        /// 工程历史
        /// </summary>
        /// <param name="_QuoteTypeID"></param>
        /// <param name="_ClientTypeID"></param>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getGridList(string _QuoteTypeID,string _ClientTypeID,string _SqlWhere) {
            // sStr collects the whole statement. The fixed part keeps only rows with
            // fSyncRecordStatus>=0 in all four joined tables. This is how rows that del and the
            // load methods marked with -1 drop out of the list.
            string sStr="";
            DataTable dataTbl=null;
            try {
                // Because of the inner joins, a project appears once per live quote. A project
                // with no quote, or whose client or client-type row is missing or marked deleted,
                // is not listed. ID, PrjQuoteID and tag carry keys and state. The other columns
                // come back under Chinese aliases.
                sStr=@"SELECT   tblPrjInfo.fPrjID AS ID,tblPrjQuote.fprjquoteid as PrjQuoteID, tblPrjQuote.fStateTag AS tag, 
tblPrjInfo.fPrjName AS 工程名称,tblPrjQuote.fquotetypeid as 预算类型,tblPrjInfo.fItemMgrName AS 项目经理,tblPrjInfo.fClientName AS 客户名称, 
                      tblClientType.fClientTypeName AS 客户类别, tblPrjInfo.fClientFrom AS 客户来源,tblClientInfo.fMobile as 客户电话, tblPrjInfo.fadd as 工程地址, 
                      tblPrjInfo.fSJSUserName AS 设计师,tblPrjInfo.fYWUserName AS 业务员,tblPrjQuote.fQuoteDate as 预算日期, tblPrjQuote.fQDDate as 签单日期,tblPrjQuote.ftag_1
                      from tblPrjInfo
                     inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID 
                     inner join tblClientType on tblClientInfo.fClientTypeID=tblClientType.fClientTypeID  
                     inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
                     WHERE tblPrjInfo.fSyncRecordStatus>=0 and
                    tblClientInfo.fSyncRecordStatus>=0 and
                    tblClientType.fSyncRecordStatus>=0 and
                    tblPrjQuote.fSyncRecordStatus>=0 and                    
                     ( fStateType='1' or fStateType is null) ";
                // A null or blank quote type adds no filter. Otherwise the trimmed value must
                // match exactly; for example, 'item' adds and (tblPrjQuote.fQuoteTypeID='item' ).
                if(_QuoteTypeID!=null && _QuoteTypeID.Trim().Length>0) {
                    sStr=sStr+" and (tblPrjQuote.fQuoteTypeID='"+_QuoteTypeID.Trim()+"' )";
                }
                if(_ClientTypeID!=null && _ClientTypeID.Trim().Length>0) {
                    // getTypeIDList returns one or-clause for the type and one for each of its
                    // descendants. The leading 1<>1 is always false, so the group is true only
                    // when one of those clauses matches. Example: type A with child B gives and
                    // (1<>1 or (tblClientType.fClientTypeID = 'A') or (tblClientType.fClientTypeID
                    // = 'B') ).
                    sStr=sStr+" and (1<>1 "+getTypeIDList(_ClientTypeID)+" )";
                }
                // _SqlWhere is appended as it stands, directly after the fixed conditions. It must
                // therefore begin with its own connector, such as ' and tblPrjInfo.fPrjName like
                // ...'. It must not contain ORDER BY, because the next step adds one.
                if(_SqlWhere!=null && _SqlWhere.Trim().Length>0) {
                    sStr+=_SqlWhere;
                }
                // Rows come back in quote write-time order, oldest first, so a project with
                // several quotes shows them in the order they were written.
                sStr+=" order by tblPrjQuote.fwritetime";
                // Query returns a DataSet, and the method hands back only its first table. Any
                // further result sets from an unusual _SqlWhere would be ignored.
                DataSet ds=DBUtility.DbHelperSQL.Query(sStr);
                dataTbl=ds.Tables[0];
            } catch {
                // Every exception, whether from building the text, running the query or reading
                // Tables[0], is swallowed. A null return is the only sign of failure and carries
                // no reason, so callers must check for null before using the table.
                dataTbl=null;
            }
            return dataTbl;
        }
        /// <summary>
        /// 获取下拉的数据源
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getCmbData(string _SqlWhere) {
            // Returns one row for each distinct pair of user name and user number, among users who
            // hold at least one live role and belong to a live department. The role join would
            // otherwise repeat a user once per role, and since no role column is returned,
            // DISTINCT collapses those repeats.
            string sStr="";
            DataTable dataTbl=null;
            try {
                sStr=@"SELECT distinct dbo.TWFUserInfo.fUserName AS 姓名, dbo.TWFUserInfo.fUserNb AS ID
                    
                      FROM TWFUserInfo INNER JOIN
                      TWFUserRole ON TWFUserInfo.fUserID = TWFUserRole.fUserID INNER JOIN
                      TWFRole ON TWFUserRole.fRoleID = TWFRole.fRoleID INNER JOIN
                      TWFPart ON TWFUserInfo.fPartID = TWFPart.fPartID
                       WHERE TWFUserInfo.fSyncRecordStatus>=0 and
                    TWFUserRole.fSyncRecordStatus>=0 and
                    TWFRole.fSyncRecordStatus>=0 and
                    TWFPart.fSyncRecordStatus>=0 ";
                
                // The caller's fragment is appended after the four status conditions with no
                // connector added. For example, ' and TWFRole.fRoleName=...' narrows the list to
                // one role. There is no ORDER BY, so rows come in whatever order the database
                // returns them.
                if(_SqlWhere!=null && _SqlWhere.Trim().Length>0) {
                    sStr+=_SqlWhere;
                }
                DataSet ds=DBUtility.DbHelperSQL.Query(sStr);
                dataTbl=ds.Tables[0];
            } catch {
                // On any failure the caller gets null, the same convention as the other list
                // methods here.
                dataTbl=null;
            }
            return dataTbl;
        }

        /// <summary>
        /// 客户统计
        /// </summary>
        /// <param name="_QuoteTypeID"></param>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getGridTJList(string _QuoteTypeID,string _SqlWhere,string _type) {
            // Starts from tblClientInfo and left-joins projects and quotes. Clients without a
            // project therefore still appear, with null project and quote columns. A client with
            // several quotes appears once per quote, because DISTINCT removes only rows that are
            // identical in every selected column.
            string sStr="";
            DataTable dataTbl=null;
            try {
                sStr=@"SELECT  distinct tblClientInfo.fClientID as fClientID,tblPrjInfo.fPrjID AS ID,tblPrjQuote.fprjquoteid as PrjQuoteID,tblClientInfo.fClientName AS 客户名称, 
                      tblClientInfo.fClientFromListName AS 客户来源,tblClientInfo.fMobile as 移动电话,tblClientInfo.fTel as 家庭电话,tblClientInfo.fQQ as QQ,
                      tblPrjInfo.fPrjName AS 工程名称,tblPrjInfo.fArea as 面积,tblPrjInfo.fZSFG as 装饰风格,tblPrjQuote.fYWState AS 客户状态,  
                        tblPrjQuote.fSumPriceItemCost as 项目成本合计,tblPrjQuote.fQDMoney AS 签单金额, 
                      tblPrjInfo.fYWUserName AS 业务员,";
                // _type chooses the column set. The exact string 家装目标 adds the foreman, materials
                // clerk, designer and designer-assignment-time columns. Any other value adds the
                // soft-furnishing designer and its assignment time instead. A null _type throws at
                // Equals, and the method returns null.
                if(_type.Equals("家装目标")) {
                    sStr+=@" tblPrjInfo.fPrjMgrName AS 工长, 
                        tblPrjInfo.fGoodsMgrName AS 主材员, 
                        tblPrjInfo.fSJSUserName AS 设计师,
                       tblPrjInfo.fSJSDateTime as 指派设计师时间, ";
                } else {
                    sStr+="tblPrjInfo.fRZSJSUserName AS 软装设计师,tblPrjInfo.fRZSJSDateTime as 指派软装设计师时间,";
                }

                // Every column fragment up to this point ends with a comma, and the closing date
                // fragment chosen next does not, because FROM follows it directly. A column added
                // later has to keep that comma pattern or the statement will not parse.
                sStr+=@" tblClientInfo.fWriteUserName as 录入人, ";
                sStr+=" tblClientInfo.fWriteTime as 录入时间, ";
                // The same _type test picks the closing columns. 家装目标 gets the survey, start and
                // completion dates; any other value gets only the quote's signing date.
                if(_type.Equals("家装目标")) {
                    sStr+=@"tblPrjInfo.fLFDateTime as 量房日期,
                      tblPrjInfo.fKGDate AS 开工日期,tblPrjInfo.fJGDate as 竣工日期";
                } else {
                    sStr+=@"tblPrjQuote.fQDDate AS 签单日期";
                }
                
                sStr+=@" from  tblClientInfo
                     left join tblPrjInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID 
                     left join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID  ";
                // Despite its name, _QuoteTypeID is raw SQL placed after the left joins and before
                // WHERE, and it is not compared with fQuoteTypeID. It must be text that is valid
                // in that position, such as a further join or an ' and ...' that extends the last
                // ON condition.
                if(_QuoteTypeID!=null && _QuoteTypeID.Trim().Length>0) {
                    sStr+=_QuoteTypeID;
                }

                // The sync-status filter applies only to the client row. Project and quote rows
                // are joined whatever their fSyncRecordStatus is. fStateType is unqualified, so
                // exactly one of the joined tables must have a column by that name.
                sStr+="  WHERE tblClientInfo.fSyncRecordStatus>=0 and ( fStateType='1' or fStateType is null) ";

                if(_SqlWhere!=null && _SqlWhere.Trim().Length>0) {
                    sStr+=_SqlWhere;
                }
                // Sorting by client name keeps all rows of one client together.
                sStr+=" order by tblClientInfo.fClientName ";
                DataSet ds=DBUtility.DbHelperSQL.Query(sStr);
                dataTbl=ds.Tables[0];
            } catch {
                dataTbl=null;
            }
            return dataTbl;
        }
        /// <summary>
        /// 外网工程
        /// </summary>
        /// <param name="_QuoteTypeID"></param>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getGridData(string _QuoteTypeID,string _SqlWhere,string _fYWStateID) {
            // Lists projects with their quotes, optionally filtered by business state and quote
            // type. Unlike getGridList, the client type is joined through tblPrjInfo.fClientTypeID
            // rather than through the client record, so the project's own type decides whether its
            // row survives the join.
            string sStr="";
            DataTable dataTbl=null;
            try {
                sStr=@"SELECT   tblPrjInfo.fPrjID AS ID,tblPrjQuote.fprjquoteid as PrjQuoteID, tblPrjInfo.fPrjName AS 工程名称,tblPrjInfo.fClientName AS 客户名称, 
                       tblPrjInfo.fPrjMgrName AS  工程监理,tblPrjInfo.fItemMgrName AS  项目经理,tblPrjInfo.fGoodsMgrName AS  主材员,
                      tblPrjInfo.fSJSUserName AS 设计师,tblPrjInfo.fYWUserName AS 业务员,tblPrjQuote.fYWState as 工程状态, tblPrjQuote.fQDDate AS 签单日期,tblPrjInfo.fKGDatePlan AS 计划开工日期, tblPrjInfo.fJGDatePlan AS 计划竣工日期
                      from tblPrjInfo
                     inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID 
                     inner join tblClientType on tblPrjInfo.fClientTypeID=tblClientType.fClientTypeID  
                     inner join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID 
                      WHERE tblPrjInfo.fSyncRecordStatus>=0 and
                    tblClientInfo.fSyncRecordStatus>=0 and
                    tblClientType.fSyncRecordStatus>=0 and
                    tblPrjQuote.fSyncRecordStatus>=0 and ( fStateType='1' or fStateType is null) ";
                // All three filter arguments are compared with "" before Trim is called. A null
                // argument therefore reaches Trim, throws, and the method returns null. Callers
                // pass an empty string to mean "no filter".
                if(_fYWStateID!="" && _fYWStateID.Trim().Length>0) {
                    // STATE_4 is widened to STATE_4, STATE_5 and STATE_6 together. Any other
                    // nonblank value must match exactly and is inserted untrimmed; for example,
                    // STATE_2 adds and tblPrjQuote.fYWStateListID='STATE_2'.
                    if(_fYWStateID.Trim().Equals("STATE_4")) {
                        sStr+=" and (tblPrjQuote.fYWStateListID='STATE_4' or tblPrjQuote.fYWStateListID='STATE_5'or tblPrjQuote.fYWStateListID='STATE_6')";
                    } else {
                        sStr=sStr+" and tblPrjQuote.fYWStateListID='"+_fYWStateID+"'";
                    }
                }
                // The quote type is trimmed before comparison, so ' item ' and 'item' select the
                // same rows.
                if(_QuoteTypeID!="" && _QuoteTypeID.Trim().Length>0) {
                    sStr=sStr+" and (tblPrjQuote.fQuoteTypeID='"+_QuoteTypeID.Trim()+"' )";
                }
                if(_SqlWhere!="" && _SqlWhere.Trim().Length>0) {
                    sStr+=_SqlWhere;
                }
                // Rows are grouped by state ID, and within each state the newest signing date
                // comes first.
                sStr+=" order by tblPrjQuote.fYWStateListID,tblPrjQuote.fQDDate desc";
                DataSet ds=DBUtility.DbHelperSQL.Query(sStr);
                dataTbl=ds.Tables[0];
            } catch {
                dataTbl=null;
            }
            return dataTbl;
        }
        /// <summary>
        /// Returns live projects in states STATE_4 to STATE_6 as one list. The first SELECT takes
        /// every project's 'item' quote. The second takes 'zc' quotes only for projects with no
        /// qualifying 'item' quote. UNION ALL requires both SELECTs to keep the same column count
        /// and order.
        /// </summary>
        public DataTable getGridDataAll(string _SqlWhere) {
            string sStr="";
            DataTable dataTbl=null;
            try {
                // DISTINCT removes duplicates only within each half. UNION ALL keeps duplicates
                // between the halves, and the NOT IN subquery on project ID is what keeps one
                // project from being listed through both quote types.
                sStr=@" SELECT    distinct dbo.tblPrjInfo.fPrjID AS ID, dbo.tblPrjQuote.fPrjQuoteID AS PrjQuoteID, dbo.tblPrjInfo.fPrjName AS 工程名称,tblPrjInfo.fClientName AS 客户名称,
                       dbo.tblPrjInfo.fPrjMgrName AS 工程监理, dbo.tblPrjInfo.fItemMgrName AS 项目经理,dbo.tblPrjInfo.fPrjXJY AS 巡检监理, dbo.tblPrjInfo.fGoodsMgrName AS 主材员, 
                      dbo.tblPrjInfo.fSJSUserName AS 设计师, dbo.tblPrjInfo.fYWUserName AS 业务员, dbo.tblPrjQuote.fYWState AS 工程状态, dbo.tblPrjQuote.fQDDate AS 签单日期, 
                      dbo.tblPrjInfo.fKGDatePlan AS 计划开工日期, dbo.tblPrjInfo.fJGDatePlan AS 计划竣工日期
FROM         dbo.tblPrjInfo INNER JOIN
                      dbo.tblClientInfo ON dbo.tblPrjInfo.fClientID = dbo.tblClientInfo.fClientID INNER JOIN
                      dbo.tblClientType ON dbo.tblPrjInfo.fClientTypeID = dbo.tblClientType.fClientTypeID INNER JOIN
                      dbo.tblPrjQuote ON dbo.tblPrjInfo.fPrjID = dbo.tblPrjQuote.fPrjID
WHERE     (dbo.tblPrjInfo.fSyncRecordStatus >= 0) AND (dbo.tblClientInfo.fSyncRecordStatus >= 0) AND (dbo.tblClientType.fSyncRecordStatus >= 0) AND 
                      (dbo.tblPrjQuote.fSyncRecordStatus >= 0) AND (dbo.tblPrjQuote.fStateType = '1' OR
                      dbo.tblPrjQuote.fStateType IS NULL) AND (dbo.tblPrjQuote.fYWStateListID = 'STATE_4'  OR
                      dbo.tblPrjQuote.fYWStateListID = 'STATE_5' OR
                      dbo.tblPrjQuote.fYWStateListID = 'STATE_6') AND (dbo.tblPrjQuote.fQuoteTypeID = 'item'                      
                       ) ";

                // _SqlWhere is appended to both halves, so one fragment such as ' and
                // tblPrjInfo.fPrjMgrName=...' must be valid in each of them. There is no null
                // check. A null value is concatenated as an empty string, and then no extra
                // condition is added.
                sStr+=_SqlWhere;

                // The NOT IN subquery repeats the first half's conditions but not _SqlWhere. A
                // project is therefore kept out of the 'zc' half whenever it has any qualifying
                // 'item' quote, whether or not the caller's fragment selects that quote.
                sStr+=@"
union  all

 SELECT    distinct dbo.tblPrjInfo.fPrjID AS ID, dbo.tblPrjQuote.fPrjQuoteID AS PrjQuoteID, dbo.tblPrjInfo.fPrjName AS 工程名称,tblPrjInfo.fClientName AS 客户名称,
                       dbo.tblPrjInfo.fPrjMgrName AS 工程监理, dbo.tblPrjInfo.fItemMgrName AS 项目经理,dbo.tblPrjInfo.fPrjXJY AS 巡检监理, dbo.tblPrjInfo.fGoodsMgrName AS 主材员, 
                      dbo.tblPrjInfo.fSJSUserName AS 设计师, dbo.tblPrjInfo.fYWUserName AS 业务员, dbo.tblPrjQuote.fYWState AS 工程状态, dbo.tblPrjQuote.fQDDate AS 签单日期, 
                      dbo.tblPrjInfo.fKGDatePlan AS 计划开工日期, dbo.tblPrjInfo.fJGDatePlan AS 计划竣工日期
FROM         dbo.tblPrjInfo INNER JOIN
                      dbo.tblClientInfo ON dbo.tblPrjInfo.fClientID = dbo.tblClientInfo.fClientID INNER JOIN
                      dbo.tblClientType ON dbo.tblPrjInfo.fClientTypeID = dbo.tblClientType.fClientTypeID INNER JOIN
                      dbo.tblPrjQuote ON dbo.tblPrjInfo.fPrjID = dbo.tblPrjQuote.fPrjID
WHERE     (dbo.tblPrjInfo.fSyncRecordStatus >= 0) AND (dbo.tblClientInfo.fSyncRecordStatus >= 0) AND (dbo.tblClientType.fSyncRecordStatus >= 0) AND 
                      (dbo.tblPrjQuote.fSyncRecordStatus >= 0) AND (dbo.tblPrjQuote.fStateType = '1' OR
                      dbo.tblPrjQuote.fStateType IS NULL) AND (dbo.tblPrjQuote.fYWStateListID = 'STATE_4'  OR
                      dbo.tblPrjQuote.fYWStateListID = 'STATE_5' OR
                      dbo.tblPrjQuote.fYWStateListID = 'STATE_6') AND (dbo.tblPrjQuote.fQuoteTypeID = 'zc'                      
                       and tblPrjInfo.fPrjID not in(
select tblPrjInfo.fPrjID FROM         dbo.tblPrjInfo INNER JOIN
                      dbo.tblClientInfo ON dbo.tblPrjInfo.fClientID = dbo.tblClientInfo.fClientID INNER JOIN
                      dbo.tblClientType ON dbo.tblPrjInfo.fClientTypeID = dbo.tblClientType.fClientTypeID INNER JOIN
                      dbo.tblPrjQuote ON dbo.tblPrjInfo.fPrjID = dbo.tblPrjQuote.fPrjID
WHERE     (dbo.tblPrjInfo.fSyncRecordStatus >= 0) AND (dbo.tblClientInfo.fSyncRecordStatus >= 0) AND (dbo.tblClientType.fSyncRecordStatus >= 0) AND 
                      (dbo.tblPrjQuote.fSyncRecordStatus >= 0) AND (dbo.tblPrjQuote.fStateType = '1' OR
                      dbo.tblPrjQuote.fStateType IS NULL) AND (dbo.tblPrjQuote.fYWStateListID = 'STATE_4'  OR
                      dbo.tblPrjQuote.fYWStateListID = 'STATE_5' OR
                      dbo.tblPrjQuote.fYWStateListID = 'STATE_6') AND (dbo.tblPrjQuote.fQuoteTypeID = 'item'                      
                       ))) ";
                // Second use of the same fragment, placed after the closing brackets of the 'zc'
                // half so it applies to that half's outer WHERE.
                sStr+=_SqlWhere;

                // The ORDER BY names the alias 签单日期. SQL Server resolves it against the union's
                // result columns, so the combined list is sorted by signing date, oldest first.
                sStr+=@" 
                       
                       order by 签单日期";
                DataSet ds=DBUtility.DbHelperSQL.Query(sStr);
                dataTbl=ds.Tables[0];
            } catch {
                dataTbl=null;
            }
            return dataTbl;
        }

        /// <summary>
        /// 获取人员列表
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getSelectGridData(string _SqlWhere) {
            // Unlike getCmbData, this query has no DISTINCT and includes the role name as a
            // column. A user with two live roles therefore appears twice, once per role. FID
            // returns the internal user ID alongside the user number in ID.
            string sStr="";
            DataTable dataTbl=null;
            try {
                sStr=@"SELECT dbo.TWFUserInfo.fUserName AS 姓名, dbo.TWFUserInfo.fUserNb AS ID, dbo.TWFUserInfo.fUserID AS FID, dbo.TWFPart.fPartName AS 部门, dbo.TWFRole.fRoleName AS 职务, 
                      dbo.TWFUserInfo.fMobile AS 手机  
                      FROM TWFUserInfo INNER JOIN
                      TWFUserRole ON TWFUserInfo.fUserID = TWFUserRole.fUserID INNER JOIN
                      TWFRole ON TWFUserRole.fRoleID = TWFRole.fRoleID INNER JOIN
                      TWFPart ON TWFUserInfo.fPartID = TWFPart.fPartID
                       WHERE TWFUserInfo.fSyncRecordStatus>=0 and
                    TWFUserRole.fSyncRecordStatus>=0 and
                    TWFRole.fSyncRecordStatus>=0 and
                    TWFPart.fSyncRecordStatus>=0 ";
                
                // The fragment is appended straight after the status conditions. No ORDER BY is
                // added, so row order is left to the database.
                if(_SqlWhere!=null && _SqlWhere.Trim().Length>0) {
                    sStr+=_SqlWhere;
                }
                DataSet ds=DBUtility.DbHelperSQL.Query(sStr);
                dataTbl=ds.Tables[0];
            } catch {
                dataTbl=null;
            }
            return dataTbl;
        }
        /// <summary>
        /// Reads the business state, quote price and signing amount from tblPrjInfo itself rather
        /// than from a quote row, and joins the client type through the project. None of the tables
        /// is filtered on fSyncRecordStatus, so rows marked -1 are still listed.
        /// </summary>
        public DataTable getGridList_bak(string _TypeID,string _SqlWhere) {
            string sStr="";
            DataTable dataTbl=null;
            try {
                // In SQL, fStateType<>'2' and fStateType<>'3' is not true for a NULL fStateType.
                // Rows with a null state are therefore excluded here, whereas the other lists
                // include them through fStateType is null.
                sStr=@"SELECT   tblPrjInfo.fPrjID AS ID, tblPrjInfo.fStateTag AS tag, tblPrjInfo.fYWState AS 业务状态,tblPrjInfo.fClientName AS 客户名称, 
                      tblClientType.fClientTypeName AS 客户类别
, tblPrjInfo.fSumPrice AS 工程报价, 
                      tblPrjInfo.fQDMoney AS 签单金额, tblPrjInfo.fClientFrom AS 客户来源, 
                      tblPrjInfo.fQuoteDate AS 预算日期, tblPrjInfo.fSJSUserName AS 设计师,tblPrjInfo.fYWUserName AS 业务员  
                      from tblPrjInfo inner join tblClientInfo on tblPrjInfo.fClientID=tblClientInfo.fClientID 
                     inner join tblClientType on tblPrjInfo.fClientTypeID=tblClientType.fClientTypeID   WHERE  fStateType<>'2' and fStateType<>'3' ";
                // The same type-tree filter as getGridList, written as (1<>1 ...) so an empty
                // chain matches nothing.
                if(_TypeID!=null && _TypeID.Trim().Length>0) {
                    sStr=sStr+" and (1<>1 "+getTypeIDList(_TypeID)+" )";
                }
                if(_SqlWhere!=null && _SqlWhere.Trim().Length>0) {
                    sStr+=_SqlWhere;
                }
                DataSet ds=DBUtility.DbHelperSQL.Query(sStr);
                dataTbl=ds.Tables[0];
            } catch {
                dataTbl=null;
            }
            return dataTbl;
        }
        /// <summary>
        /// 获取字条串
        /// </summary>
        /// <param name="_TypeID"></param>
        /// <returns></returns>
        private string getTypeIDList(string _TypeID) {
            // Builds the or-chain by depth-first recursion: first the clause for the type itself,
            // then, for each type whose fPClientTypeID equals it, that child's whole subtree.
            // Example: A with children B and C, where C has child D, gives the clauses for A, B, C
            // and D in that order. Callers wrap the result as (1<>1 ...).
            string sStr="";
            try {
                // A null or blank ID yields an empty string, and the caller's wrapper then becomes
                // (1<>1 ), which matches nothing. Both callers only call with a nonblank ID.
                if(_TypeID!=null && _TypeID.Trim().Length>0) {
                    sStr=" or (tblClientType.fClientTypeID = '"+_TypeID+"') ";
                    // The child lookup passes a raw WHERE fragment to GetModelList, with the
                    // parent ID inserted exactly as given, untrimmed.
                    List<BELVATRA.Model.tblClientType> list=bllType.GetModelList(" fPClientTypeID='"+_TypeID+"' ");
                    foreach(BELVATRA.Model.tblClientType m in list) {
                        sStr+=getTypeIDList(m.fClientTypeID);
                    }
                }
            } catch {
            }
            // Exceptions during the walk are swallowed. Whatever clauses this level had built
            // before the failure are still returned, so a failed child lookup shortens the filter
            // rather than failing the list query.
            return sStr;
        }
        /// <summary>
        /// 获取ID对应的名称
        /// </summary>
        /// <param name="_ID"></param>
        /// <returns></returns>
        public string getIdToName(string _ID) {
            // Returns the project's name for a project ID. It returns an empty string when the ID
            // is blank, no project is found, or the lookup throws, and the caller cannot tell
            // these cases apart.
            string sStr="";
            try {
                if(_ID!=null && _ID.Trim().Length>0) {
                    BELVATRA.Model.tblPrjInfo mod=bllInfo.GetModel(_ID);
                    if(mod!=null) {
                        sStr=mod.fPrjName;
                    }
                }
            } catch {
            }
            return sStr;
        }
        public string del(string _ID) {
            // sStr doubles as the result. An empty string means the project was handled, and any
            // text is a Chinese reason. A blank _ID also returns empty, without touching the
            // database.
            string sStr="";
            string sql="";
            try {
                if(_ID!=null && _ID.Trim().Length>0) {
                    BELVATRA.Model.tblPrjInfo mInfo=bllInfo.GetModel(_ID);
                    if(mInfo!=null) {
                        // A quote counts as signed when it has a non-empty signing date and a
                        // signing amount above zero. One such quote is enough to block deletion.
                        // Example: a quote with fQDDate set but fQDMoney 0 does not block, while
                        // fQDMoney 5000 does.
                        List<BELVATRA.Model.tblPrjQuote> listPQ=bllPrjQuote.GetModelList(" fPrjID='"+_ID+"' and fQDDate is not  null  and fQDDate<>'' and fQDMoney is not  null and fQDMoney>0 ");
                        if(listPQ==null || listPQ.Count<1) {
                            // Deletion is soft. Each statement sets fSyncRecordStatus to -1 and
                            // stamps fSyncLastModifyDate, which hides the rows from every list
                            // here that filters on fSyncRecordStatus>=0. The statements run from
                            // work and goods up through items, houses and quotes to the project
                            // row.
                            List<string> myList=new List<string>();
                            int result;
                            sql="update tblPrjItemWork set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where fPrjID='"+_ID+"' ";
                            myList.Add(sql);
                            sql="update tblPrjItemGoods set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where fPrjID='"+_ID+"' ";
                            myList.Add(sql);
                            sql="update tblPrjItem set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where fPrjID='"+_ID+"' ";
                            myList.Add(sql);
                            sql="update tblPrjHouse set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where fPrjID='"+_ID+"' ";
                            myList.Add(sql);
                            sql="update tblPrjQuote set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where fPrjID='"+_ID+"' ";
                            myList.Add(sql);
                            sql="update tblPrjInfo set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where fPrjID='"+_ID+"' ";
                            myList.Add(sql);
                            // The six statements are handed to ExecuteSqlTran together as one list
                            // rather than run one by one.
                            result=DBUtility.DbHelperSQL.ExecuteSqlTran(myList);
                            if(result>0) {
                                sStr="";
                            }
                        } else {
                            // Message returned when the project has a signed quote; nothing is
                            // changed in that case.
                            sStr="已签单工程不运行删除。";
                        }
                    } else {
                        // The project ID matched no row, so the caller gets a not-found message
                        // instead of an empty string.
                        sStr="未找到相关数据。";
                    }
                }
            } catch(Exception e) {
                // Errors from the lookups or the updates come back as 删除失败。 followed by the
                // exception's own message.
                sStr="删除失败。"+e.Message;
            }
            return sStr;
        }

        /// <summary>
        /// 获取模板列表
        /// </summary>
        /// <returns></returns>
        public DataTable getGridListTemplate(string _SqlWhere,string _StateType) {
            // Lists the quote rows of one fStateType, with name, note and save time. _StateType
            // must match exactly; for example, '2' lists the templates PrjTemplateUpdate writes,
            // because it forces that state. Query_dt returns the table directly, with no DataSet
            // step.
            string sStr="";
            DataTable dataTbl=null;
            try {
                sStr=@"SELECT tblPrjQuote.fPrjQuoteID AS ID, tblPrjQuote.fQuoteName AS 模板名称,tblPrjQuote.fTxt as 备注,
                        tblPrjQuote.fWriteTime as 保存日期
                      from tblPrjQuote    WHERE fSyncRecordStatus>=0 and fStateType='"+_StateType+"' ";
                
                // The optional fragment follows the state condition and must start with ' and'. No
                // ORDER BY is added.
                if(_SqlWhere!=null && _SqlWhere.Trim().Length>0) {
                    sStr+=_SqlWhere;
                }
                dataTbl=DBUtility.DbHelperSQL.Query_dt(sStr);
            } catch {
                dataTbl=null;
            }
            return dataTbl;
        }
        /// <summary>
        /// 获取套餐模板列表
        /// </summary>
        /// <returns></returns>
        public DataTable getGridTemplate(string _SqlWhere,string _StateType) {
            // Same source as getGridListTemplate, but it returns the package name and the fTcPrice
            // unit price instead of the note and save time.
            string sStr="";
            DataTable dataTbl=null;
            try {
                sStr=@"SELECT tblPrjQuote.fPrjQuoteID AS ID, tblPrjQuote.fQuoteName AS 套餐名称,tblPrjQuote.fTcPrice as 套餐单价 
                      from tblPrjQuote    WHERE fSyncRecordStatus>=0 and fStateType='"+_StateType+"' ";

                // The optional fragment is appended after the state test, with the same ' and'
                // rule as the other lists.
                if(_SqlWhere!=null && _SqlWhere.Trim().Length>0) {
                    sStr+=_SqlWhere;
                }
                dataTbl=DBUtility.DbHelperSQL.Query_dt(sStr);
            } catch {
                dataTbl=null;
            }
            return dataTbl;
        }
        /// <summary>
        /// 保存模板
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool PrjTemplateAdd(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,ref string _msg) {
            // Saves a copy of an existing quote as a new template. The quote header gets a fresh
            // ID and is detached from its project. Then its type-01 price list, the project's
            // houses and, under each house, the quote's items with their goods and work are copied
            // with fresh IDs. The source rows stay as they are. It returns true once the header
            // insert succeeds and the loops finish without throwing; on false, _msg holds the
            // reason.
            string sql="";
            _msg="";
            bool result=false;
            try {

                string oldPrjID="";
                // Only null or empty is rejected here; a whitespace-only ID is passed on to
                // GetModel.
                if(_PrjQuoteID==null || _PrjQuoteID.Length<1) {
                    _msg="原始模板错误，请重新添加。";
                } else {

                    BELVATRA.Model.tblPrjQuote fromMod=null; 
                    fromMod=bllPrjQuote.GetModel(_PrjQuoteID);
                    if(fromMod==null) {
                        _msg="未找到原始模板。";
                    } else {

                        // The source project ID is captured before fromMod is overwritten, because
                        // every later child query must find rows under the old project and quote
                        // IDs. A null project ID becomes an empty string, so those queries compare
                        // with ''.
                        oldPrjID=fromMod.fPrjID==null?"":fromMod.fPrjID.Trim();
                        //工程模板信息
                        fromMod.fPrjQuoteID=Common.Utils.getGUID();
                        // The loaded source model is reused as the new template row. Besides the
                        // fresh GUID, only the name, project, writer, write time, note and state
                        // type change, so the totals and all other header fields carry over from
                        // the source quote.
                        fromMod.fQuoteName=_ToMod.fQuoteName;
                        // An empty fPrjID means the copy belongs to no project. Every child copied
                        // below takes this empty value as its fPrjID.
                        fromMod.fPrjID="";
                        fromMod.fWriteTime=_ToMod.fWriteTime;
                        fromMod.fWriteUserID=_ToMod.fWriteUserID;
                        fromMod.fWriteUserName=_ToMod.fWriteUserName;
                        fromMod.fTxt=_ToMod.fTxt;
                        // fStateType comes from the caller, so the same method can produce
                        // different kinds of template, each listed by getGridListTemplate under
                        // its state value.
                        fromMod.fStateType=_ToMod.fStateType;

                        // Children are copied only if the header insert succeeds. Otherwise
                        // nothing else is written and _msg reports the failure.
                        if(bllPrjQuote.Add(fromMod)) {
                            List<BELVATRA.Model.tblPrjPriceList> listPriceList;
                            // Only the source quote's price-list rows of type PRICE_TYPE_01 are
                            // read. Each model gets a new key and the new header's IDs, and is
                            // then inserted as a new row.
                            sql=" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPriceTypeID='PRICE_TYPE_01' ";
                            listPriceList=bllPrjPriceList.GetModelList(sql);
                            if(listPriceList!=null && listPriceList.Count>0) {
                                foreach(BELVATRA.Model.tblPrjPriceList m in listPriceList) {
                                    m.fPrjPriceListID=Common.Utils.getGUID();
                                    m.fPrjID=fromMod.fPrjID;
                                    m.fPrjQuoteID=fromMod.fPrjQuoteID;
                                    bllPrjPriceList.Add(m);
                                }
                            }
                            //户型
                            List<BELVATRA.Model.tblPrjHouse> listPrjHouse;
                            // Houses are selected by the source project ID alone, with no quote
                            // condition. The item query under each house is then limited to the
                            // source quote.
                            sql=" fPrjID='"+oldPrjID+"' ";
                            listPrjHouse=bllPrjHouse.GetModelList(sql);
                            if(listPrjHouse!=null && listPrjHouse.Count>0) {
                                foreach(BELVATRA.Model.tblPrjHouse mHouse in listPrjHouse) {
                                    // The old house ID must be saved before the new GUID replaces
                                    // it, because the item, goods and work lookups for this house
                                    // still use the old ID, while the copies carry the new one.
                                    // Example: house H1 is copied as H9; items are read with
                                    // fPrjHouseID='H1' and written with fPrjHouseID='H9'.
                                    string fOldPrjHouseID=mHouse.fPrjHouseID;    //旧的户型ID
                                    mHouse.fPrjHouseID=Common.Utils.getGUID();
                                    mHouse.fPrjID=fromMod.fPrjID;
                                    mHouse.fPrjQuoteID=fromMod.fPrjQuoteID;
                                    bllPrjHouse.Add(mHouse);

                                    //工程项目
                                    List<BELVATRA.Model.tblPrjItem> listPrjItem;
                                    // Items are read with the old project, the source quote and
                                    // the old house, so exactly this house's items in the source
                                    // quote are found.
                                    listPrjItem=bllPrjItem.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' ");
                                    if(listPrjItem!=null && listPrjItem.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItem mPrjItem in listPrjItem) {
                                            // Items get a new fPrjItemID but keep fItemID. Goods
                                            // and work rows point to their item through fItemID,
                                            // so carrying that value onto the copies keeps them
                                            // linked to the copied item.
                                            string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID
                                            mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                            mPrjItem.fPrjID=fromMod.fPrjID;
                                            mPrjItem.fPrjQuoteID=fromMod.fPrjQuoteID;
                                            // The item moves under the house copy just inserted,
                                            // using its new GUID.
                                            mPrjItem.fPrjHouseID=mHouse.fPrjHouseID;
                                            bllPrjItem.Add(mPrjItem);

                                            //工程项目材料
                                            List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                            // Goods rows must match all four old keys: project,
                                            // quote, house and item.
                                            listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                                    mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                                    mPrjItemGoods.fPrjID=fromMod.fPrjID;
                                                    mPrjItemGoods.fPrjQuoteID=fromMod.fPrjQuoteID;
                                                    // Goods copies follow their item into the new house
                                                    // and quote; the item link stays fItemID.
                                                    mPrjItemGoods.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemGoods.fItemID=fOldPrjItemID;
                                                    bllPrjItemGoods.Add(mPrjItemGoods);
                                                }
                                            }

                                            //工程项目人工
                                            List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                            // Work rows are matched on the same four old keys as
                                            // the goods.
                                            listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                                    mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                                    mPrjItemWork.fPrjID=fromMod.fPrjID;
                                                    mPrjItemWork.fPrjQuoteID=fromMod.fPrjQuoteID;
                                                    mPrjItemWork.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemWork.fItemID=fOldPrjItemID;
                                                    bllPrjItemWork.Add(mPrjItemWork);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Reached once the header was added and every loop finished without an
                            // exception. The boolean results of the child Add calls do not affect
                            // the return value.
                            result=true;
                        } else {
                            _msg="添加模板失败。";
                        }
                        
                    }
                }
            } catch(Exception e) {
                // Any exception, including one from a null _ToMod, stops the copy where it is.
                // Nothing here removes rows already inserted. The message is 错误。 plus the
                // exception text.
                _msg="错误。"+e.Message;
            }
            return result;
        }
        /// <summary>
        /// 保存模板
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool PrjTemplateAdd(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,string _sql,ref string _msg) {
            // Performs the same copy as the three-argument overload, except that _sql is appended
            // to the house query. The caller can therefore copy a subset of the source project's
            // houses, and items, goods and work are copied only under the houses selected.
            string sql="";
            _msg="";
            bool result=false;
            try {

                string oldPrjID="";
                if(_PrjQuoteID==null || _PrjQuoteID.Length<1) {
                    _msg="原始模板错误，请重新添加。";
                } else {

                    BELVATRA.Model.tblPrjQuote fromMod=null;
                    fromMod=bllPrjQuote.GetModel(_PrjQuoteID);
                    if(fromMod==null) {
                        _msg="未找到原始模板。";
                    } else {
                        // The old project ID is trimmed and captured before the header's fPrjID is
                        // cleared, since all source lookups use it.
                        oldPrjID=fromMod.fPrjID==null?"":fromMod.fPrjID.Trim();
                        //工程模板信息
                        fromMod.fPrjQuoteID=Common.Utils.getGUID();
                        fromMod.fQuoteName=_ToMod.fQuoteName;
                        fromMod.fPrjID="";
                        fromMod.fWriteTime=_ToMod.fWriteTime;
                        fromMod.fWriteUserID=_ToMod.fWriteUserID;
                        fromMod.fWriteUserName=_ToMod.fWriteUserName;
                        fromMod.fTxt=_ToMod.fTxt;
                        fromMod.fStateType=_ToMod.fStateType;

                        // Children are copied only when the template header was added; a false
                        // here ends with 添加模板失败。.
                        if(bllPrjQuote.Add(fromMod)) {
                            List<BELVATRA.Model.tblPrjPriceList> listPriceList;
                            sql=" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPriceTypeID='PRICE_TYPE_01' ";
                            listPriceList=bllPrjPriceList.GetModelList(sql);
                            if(listPriceList!=null && listPriceList.Count>0) {
                                foreach(BELVATRA.Model.tblPrjPriceList m in listPriceList) {
                                    m.fPrjPriceListID=Common.Utils.getGUID();
                                    m.fPrjID=fromMod.fPrjID;
                                    m.fPrjQuoteID=fromMod.fPrjQuoteID;
                                    bllPrjPriceList.Add(m);
                                }
                            }
                            //户型
                            List<BELVATRA.Model.tblPrjHouse> listPrjHouse;
                            // The house filter is built as fPrjID='<old project>', and _sql is
                            // then added with no connector, so _sql must start with ' and', e.g. '
                            // and fHouseListID=...'. An empty or null _sql copies all houses of
                            // the project.
                            sql=" fPrjID='"+oldPrjID+'\''+" ";
                            sql+=_sql;//附加条件
                            listPrjHouse=bllPrjHouse.GetModelList(sql);
                            if(listPrjHouse!=null && listPrjHouse.Count>0) {
                                foreach(BELVATRA.Model.tblPrjHouse mHouse in listPrjHouse) {
                                    // Saved before the GUID swap, since the item lookup for this
                                    // house still needs the old value.
                                    string fOldPrjHouseID=mHouse.fPrjHouseID;    //旧的户型ID
                                    mHouse.fPrjHouseID=Common.Utils.getGUID();
                                    mHouse.fPrjID=fromMod.fPrjID;
                                    mHouse.fPrjQuoteID=fromMod.fPrjQuoteID;
                                    bllPrjHouse.Add(mHouse);

                                    //工程项目
                                    List<BELVATRA.Model.tblPrjItem> listPrjItem;
                                    // Items are limited to the source quote and the old house ID.
                                    listPrjItem=bllPrjItem.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' ");
                                    if(listPrjItem!=null && listPrjItem.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItem mPrjItem in listPrjItem) {
                                            // fItemID is kept on the copy, so the goods and work
                                            // found next can be re-linked to the copied item.
                                            string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID
                                            mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                            mPrjItem.fPrjID=fromMod.fPrjID;
                                            mPrjItem.fPrjQuoteID=fromMod.fPrjQuoteID;
                                            mPrjItem.fPrjHouseID=mHouse.fPrjHouseID;
                                            bllPrjItem.Add(mPrjItem);

                                            //工程项目材料
                                            List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                            // Goods of this item are matched on project, quote,
                                            // old house and fItemID.
                                            listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                                    mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                                    mPrjItemGoods.fPrjID=fromMod.fPrjID;
                                                    mPrjItemGoods.fPrjQuoteID=fromMod.fPrjQuoteID;
                                                    mPrjItemGoods.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemGoods.fItemID=fOldPrjItemID;
                                                    bllPrjItemGoods.Add(mPrjItemGoods);
                                                }
                                            }

                                            //工程项目人工
                                            List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                            // Work rows are matched on the same four keys as the
                                            // goods.
                                            listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                                    mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                                    mPrjItemWork.fPrjID=fromMod.fPrjID;
                                                    mPrjItemWork.fPrjQuoteID=fromMod.fPrjQuoteID;
                                                    mPrjItemWork.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemWork.fItemID=fOldPrjItemID;
                                                    bllPrjItemWork.Add(mPrjItemWork);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // true means the header was added and all loops finished; child insert
                            // results are not checked.
                            result=true;
                        } else {
                            _msg="添加模板失败。";
                        }
                    }
                }
            } catch(Exception e) {
                _msg="错误。"+e.Message;
            }
            return result;
        }
        /// <summary>
        ///   发包保存模板 
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_fjsql"></param>
        /// <param name="_xmsql"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool PrjFBTemplateImport(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,string _fjsql,string _xmsql,ref string _msg) {
            // Imports part of a source quote into an existing target quote. The target's houses,
            // items, goods and work are soft-deleted, the caller's _ToMod header is written, and
            // then the houses chosen by _fjsql are copied. Under those houses, the items listed in
            // _xmsql are copied with their goods and work. Price-list rows are neither cleared nor
            // copied.
            string sql="";
            _msg="";
            bool result=false;
            try {

                string oldPrjID="";
                if(_PrjQuoteID==null || _PrjQuoteID.Length<1) {
                    _msg="发包错误，请重新操作。";
                } else {

                    BELVATRA.Model.tblPrjQuote fromMod=null;
                    fromMod=bllPrjQuote.GetModel(_PrjQuoteID);
                    if(fromMod==null) {
                        _msg="未找到预算。";
                    } else {
                        // The source project ID is used as stored, without the trim and
                        // null-to-empty step the template methods apply.
                        oldPrjID=fromMod.fPrjID;
                        //工程删除
                        sql="update tblPrjHouse set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                        sql+=" update tblPrjItem set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                        sql+=" update tblPrjItemGoods set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                        sql+=" update tblPrjItemWork set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                        // This runs before the header update below. The target's old rows are
                        // therefore already marked -1 even when that update then returns false.
                        DBUtility.DbHelperSQL.ExecuteSql(sql);
                        // _ToMod is written as the caller built it; no totals are copied from the
                        // source quote first.
                        if(bllPrjQuote.Update(_ToMod)) {
                            //户型
                            List<BELVATRA.Model.tblPrjHouse> listPrjHouse;
                            // _fjsql is appended to the house filter with no connector, so it must
                            // start with ' and' or be empty.
                            sql=" fPrjID='"+oldPrjID+'\''+" ";
                            sql+=_fjsql;//附加条件
                            listPrjHouse=bllPrjHouse.GetModelList(sql);
                            if(listPrjHouse!=null && listPrjHouse.Count>0) {
                                foreach(BELVATRA.Model.tblPrjHouse mHouse in listPrjHouse) {
                                    string fOldPrjHouseID=mHouse.fPrjHouseID;    //旧的户型ID
                                    mHouse.fPrjHouseID=Common.Utils.getGUID();
                                    // Copies take the target's project and quote IDs from _ToMod,
                                    // so they appear under the target quote.
                                    mHouse.fPrjID=_ToMod.fPrjID;
                                    mHouse.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                    bllPrjHouse.Add(mHouse);

                                    //工程项目
                                    List<BELVATRA.Model.tblPrjItem> listPrjItem;
                                    // _xmsql goes inside IN( ), so it must be a non-empty list of
                                    // quoted source fPrjItemID values, such as 'id1','id2'. Only
                                    // those items under this old house are copied.
                                    listPrjItem=bllPrjItem.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"'"+
                                        " and fPrjItemID in("+_xmsql+")");
                                    if(listPrjItem!=null && listPrjItem.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItem mPrjItem in listPrjItem) {
                                            // Read before the item is repointed; fItemID is what
                                            // the goods and work queries below match.
                                            string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID
                                            mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                            mPrjItem.fPrjID=_ToMod.fPrjID;
                                            mPrjItem.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                            mPrjItem.fPrjHouseID=mHouse.fPrjHouseID;
                                            bllPrjItem.Add(mPrjItem);

                                            //工程项目材料
                                            List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                            // Goods of the selected item are found by its old keys
                                            // and copied under the target IDs and the new house.
                                            listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                                    mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                                    mPrjItemGoods.fPrjID=_ToMod.fPrjID;
                                                    mPrjItemGoods.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                                    mPrjItemGoods.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemGoods.fItemID=fOldPrjItemID;
                                                    bllPrjItemGoods.Add(mPrjItemGoods);
                                                }
                                            }

                                            //工程项目人工
                                            List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                            // Work rows follow the same keys as the goods and end
                                            // up under the target quote and the new house.
                                            listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                                    mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                                    mPrjItemWork.fPrjID=_ToMod.fPrjID;
                                                    mPrjItemWork.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                                    mPrjItemWork.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemWork.fItemID=fOldPrjItemID;
                                                    bllPrjItemWork.Add(mPrjItemWork);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            result=true;
                        } else {
                            _msg="添加模板失败。";
                        }
                    }
                }
            } catch(Exception e) {
                _msg="错误。"+e.Message;
            }
            return result;
        }
        /// <summary>
        /// 工程整单保存为模板(只针对设计主材)
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool PrjSDTemplateAdd(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,ref string _msg) {
            // Saves a quote as a template without houses. After the header and the type-01 price
            // list, every item of the source quote is copied with its goods and work, whatever
            // house it belongs to. No house rows are copied, so the copied items, goods and work
            // keep the fPrjHouseID they had in the source.
            string sql="";
            _msg="";
            bool result=false;
            try {

                string oldPrjID="";
                if(_PrjQuoteID==null || _PrjQuoteID.Length<1) {
                    _msg="原始模板错误，请重新添加。";
                } else {

                    BELVATRA.Model.tblPrjQuote fromMod=null;
                    fromMod=bllPrjQuote.GetModel(_PrjQuoteID);
                    if(fromMod==null) {
                        _msg="未找到原始模板。";
                    } else {
                        
                        // The old project ID is captured first, because the header's fPrjID is
                        // cleared next and all later queries need the old value.
                        oldPrjID=fromMod.fPrjID==null?"":fromMod.fPrjID.Trim();
                        //工程模板信息
                        fromMod.fPrjQuoteID=Common.Utils.getGUID();    //预算ID
                        fromMod.fQuoteName=_ToMod.fQuoteName;
                        fromMod.fPrjID="";
                        fromMod.fWriteTime=_ToMod.fWriteTime;
                        fromMod.fWriteUserID=_ToMod.fWriteUserID;
                        fromMod.fWriteUserName=_ToMod.fWriteUserName;
                        fromMod.fTxt=_ToMod.fTxt;
                        fromMod.fStateType=_ToMod.fStateType;

                        // Children are copied only after the header insert succeeds.
                        if(bllPrjQuote.Add(fromMod)) {
                            List<BELVATRA.Model.tblPrjPriceList> listPriceList;
                            // Same type-01 price-list copy as PrjTemplateAdd, repointed to the new
                            // template with an empty project.
                            sql=" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPriceTypeID='PRICE_TYPE_01' ";
                            listPriceList=bllPrjPriceList.GetModelList(sql);
                            if(listPriceList!=null && listPriceList.Count>0) {
                                foreach(BELVATRA.Model.tblPrjPriceList m in listPriceList) {
                                    m.fPrjPriceListID=Common.Utils.getGUID();
                                    m.fPrjID=fromMod.fPrjID;
                                    m.fPrjQuoteID=fromMod.fPrjQuoteID;
                                    bllPrjPriceList.Add(m);
                                }
                            }
                            sql=" fPrjID='"+oldPrjID+"' ";
                            //工程项目
                            List<BELVATRA.Model.tblPrjItem> listPrjItem;
                            // Items are selected by source project and quote only, so house-less
                            // items and items under houses are copied alike.
                            listPrjItem=bllPrjItem.GetModelList(@" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' ");
                            if(listPrjItem!=null && listPrjItem.Count>0) {
                                foreach(BELVATRA.Model.tblPrjItem mPrjItem in listPrjItem) {
                                    // fItemID is not regenerated, so goods and work copied for
                                    // this item still point at it.
                                    string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID
                                    mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                    mPrjItem.fPrjID=fromMod.fPrjID;
                                    mPrjItem.fPrjQuoteID=fromMod.fPrjQuoteID;
                                    bllPrjItem.Add(mPrjItem);

                                    //工程项目材料
                                    List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                    // Goods are matched by project, quote and fItemID, with no
                                    // house condition, because no houses are copied here.
                                    listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fItemID='"+fOldPrjItemID+"' ");
                                    if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                            mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                            mPrjItemGoods.fPrjID=fromMod.fPrjID;
                                            mPrjItemGoods.fPrjQuoteID=fromMod.fPrjQuoteID;
                                            mPrjItemGoods.fItemID=fOldPrjItemID;
                                            bllPrjItemGoods.Add(mPrjItemGoods);
                                        }
                                    }

                                    //工程项目人工
                                    List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                    // Work rows follow the same three-key match as the goods.
                                    listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fItemID='"+fOldPrjItemID+"' ");
                                    if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                            mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                            mPrjItemWork.fPrjID=fromMod.fPrjID;
                                            mPrjItemWork.fPrjQuoteID=fromMod.fPrjQuoteID;
                                            mPrjItemWork.fItemID=fOldPrjItemID;
                                            bllPrjItemWork.Add(mPrjItemWork);
                                        }
                                    }
                                }
                                result=true;
                            } else {
                                _msg="添加模板失败。";
                            }
                        }
                    }
                }
            } catch(Exception e) {
                _msg="错误。"+e.Message;
            }
            return result;
        }

        /// <summary>
        /// 保存工程整单模板
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool PrjTemplateUpdate(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,ref string _msg) {
            // Turns an existing quote into a package template in place. The same quote row is
            // updated with the caller's name, package price, sort, writer and write time, detached
            // from its project, and given fStateType '2'. When the quote still belonged to a
            // project, its type-01 price list, the project's houses and the quote's items, goods
            // and work are copied beneath it.
            string sql="";
            _msg="";
            bool result=false;
            try {

                string oldPrjID="";
                if(_PrjQuoteID==null || _PrjQuoteID.Length<1) {
                    _msg="原始模板错误，请重新添加。";
                } else {
                    BELVATRA.Model.tblPrjQuote fromMod=null;
                    fromMod=bllPrjQuote.GetModel(_PrjQuoteID);
                    if(fromMod==null) {
                        _msg="未找到原始模板。";
                    } else {
                        // oldPrjID is read before fPrjID is cleared. It selects the source rows
                        // and, through its length, decides whether any children are copied at all.
                        oldPrjID=fromMod.fPrjID==null?"":fromMod.fPrjID.Trim();
                        //工程模板信息
                        fromMod.fQuoteName=_ToMod.fQuoteName;
                        // The package price and sort order come from the caller, so
                        // getGridTemplate shows the values set here.
                        fromMod.fTcPrice=_ToMod.fTcPrice;
                        fromMod.fSort=_ToMod.fSort;
                        fromMod.fPrjID="";
                        fromMod.fWriteTime=_ToMod.fWriteTime;
                        fromMod.fWriteUserID=_ToMod.fWriteUserID;
                        fromMod.fWriteUserName=_ToMod.fWriteUserName;
                        // fStateType is forced to '2' whatever _ToMod carries, so the result is
                        // listed by getGridListTemplate and getGridTemplate when they are called
                        // with '2'.
                        fromMod.fStateType="2";

                        if(bllPrjQuote.Update(fromMod)) {
                            List<BELVATRA.Model.tblPrjPriceList> listPriceList;
                            sql=" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPriceTypeID='PRICE_TYPE_01' ";
                            listPriceList=bllPrjPriceList.GetModelList(sql);
                            // oldPrjID.Length>0 means the header was still tied to a project
                            // before this call. Example: the first call on a project quote copies
                            // its rows; a second call finds fPrjID '' and copies nothing, so the
                            // template's rows are not duplicated.
                            if(oldPrjID.Length>0 && listPriceList!=null && listPriceList.Count>0) {
                                foreach(BELVATRA.Model.tblPrjPriceList m in listPriceList) {
                                    m.fPrjPriceListID=Common.Utils.getGUID();
                                    m.fPrjID=fromMod.fPrjID;
                                    // fromMod.fPrjQuoteID was left unchanged, so the copied
                                    // price-list rows stay under the same quote ID, now with an
                                    // empty project.
                                    m.fPrjQuoteID=fromMod.fPrjQuoteID;
                                    bllPrjPriceList.Add(m);
                                }
                            }
                            //户型
                            List<BELVATRA.Model.tblPrjHouse> listPrjHouse;
                            sql=" fPrjID='"+oldPrjID+'\''+" ";
                            listPrjHouse=bllPrjHouse.GetModelList(sql);
                            // The copy of houses, items, goods and work runs under the same
                            // first-call condition as the price list.
                            if(oldPrjID.Length>0 && listPrjHouse!=null && listPrjHouse.Count>0) {
                                foreach(BELVATRA.Model.tblPrjHouse mHouse in listPrjHouse) {
                                    string fOldPrjHouseID=mHouse.fPrjHouseID;    //旧的户型ID
                                    mHouse.fPrjHouseID=Common.Utils.getGUID();
                                    // The house copy stores the template's quote ID in fPrjID.
                                    // PrjTaoCanLoad, PrjFaBaoLoad and PrjTemplate_bak's load
                                    // branch later look for houses with fPrjID equal to the source
                                    // quote ID.
                                    mHouse.fPrjID=fromMod.fPrjQuoteID;
                                    bllPrjHouse.Add(mHouse);

                                    //工程项目
                                    List<BELVATRA.Model.tblPrjItem> listPrjItem;
                                    // Items are read with the old project, the quote and the old
                                    // house, before any of their keys change.
                                    listPrjItem=bllPrjItem.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' ");
                                    if(listPrjItem!=null && listPrjItem.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItem mPrjItem in listPrjItem) {
                                            string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID
                                            mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                            // Items, and the goods and work copied under them,
                                            // take the now empty fPrjID, keep the same quote ID
                                            // and move to the new house.
                                            mPrjItem.fPrjID=fromMod.fPrjID;
                                            mPrjItem.fPrjQuoteID=fromMod.fPrjQuoteID;
                                            mPrjItem.fPrjHouseID=mHouse.fPrjHouseID;
                                            bllPrjItem.Add(mPrjItem);

                                            //工程项目材料
                                            List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                            // Goods are matched on the old keys plus fItemID,
                                            // which the item copy kept.
                                            listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                                    mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                                    mPrjItemGoods.fPrjID=fromMod.fPrjID;
                                                    mPrjItemGoods.fPrjQuoteID=fromMod.fPrjQuoteID;
                                                    mPrjItemGoods.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemGoods.fItemID=fOldPrjItemID;
                                                    bllPrjItemGoods.Add(mPrjItemGoods);
                                                }
                                            }

                                            //工程项目人工
                                            List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                            // Work rows are matched the same way as the goods.
                                            listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                                    mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                                    mPrjItemWork.fPrjID=fromMod.fPrjID;
                                                    mPrjItemWork.fPrjQuoteID=fromMod.fPrjQuoteID;
                                                    mPrjItemWork.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemWork.fItemID=fOldPrjItemID;
                                                    bllPrjItemWork.Add(mPrjItemWork);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            result=true;
                        } else {
                            _msg="添加模板失败。";
                        }
                    }
                }
            } catch(Exception e) {
                _msg="错误。"+e.Message;
            }
            return result;
        }
        /// <summary>
        /// 装载模板
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool PrjTemplateLoad(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,ref string _msg) {
            // Loads a template into the caller's quote _ToMod. The source's totals are copied onto
            // _ToMod and written, the target's existing rows are soft-deleted, and the source's
            // houses, items, goods and work are copied in under the target's IDs. A source with
            // fStateType '5' takes a narrower path: the header is not written, only the target's
            // houses with fHouseListID '2' and the rows below them are cleared, and no price list
            // is copied.
            string sql="";
            _msg="";
            bool result=false;
            try {

                string oldPrjID="";
                if(_PrjQuoteID==null || _PrjQuoteID.Length<1) {
                    _msg="原始模板错误，请重新添加。";
                } else {
                    BELVATRA.Model.tblPrjQuote fromMod=null;
                    fromMod=bllPrjQuote.GetModel(_PrjQuoteID);
                    if(fromMod==null) {
                        _msg="未找到原始模板。";
                    } else {
                        oldPrjID=fromMod.fPrjID==null?"":fromMod.fPrjID.Trim();
                        //工程模板信息
                        _ToMod.fTag=fromMod.fPrjQuoteID;
                        _ToMod.fTcPrice=fromMod.fTcPrice;
                        _ToMod.fSumPrice=fromMod.fSumPrice;
                        _ToMod.fSumPriceItem=fromMod.fSumPriceItem;
                        _ToMod.fSumPriceList=fromMod.fSumPriceList;
                        _ToMod.fSumPricePrjFC=fromMod.fSumPricePrjFC;
                        _ToMod.fSumPricePrjFCCost=fromMod.fSumPricePrjFCCost;
                        _ToMod.fSumPricePrjJX=fromMod.fSumPricePrjJX;
                        _ToMod.fSumPricePrjJXCost=fromMod.fSumPricePrjJXCost;
                        _ToMod.fSumPricePrjRG=fromMod.fSumPricePrjRG;
                        _ToMod.fSumPricePrjRGCost=fromMod.fSumPricePrjRGCost;
                        _ToMod.fSumPricePrjSH=fromMod.fSumPricePrjSH;
                        _ToMod.fSumPricePrjSHCost=fromMod.fSumPricePrjSHCost;
                        _ToMod.fSumPricePrjZC=fromMod.fSumPricePrjZC;
                        _ToMod.fSumPricePrjZCCost=fromMod.fSumPricePrjZCCost;
                        // 含 材料  
                        bool mustUpdate=true;
                        // mustUpdate starts true so that a state-'5' source, which skips the
                        // header update, still goes on to the copy. For any other state, the copy
                        // depends on Update succeeding. A null fStateType throws here, and the
                        // error comes back through _msg.
                        if(!fromMod.fStateType.Equals("5")) {
                            mustUpdate=bllPrjQuote.Update(_ToMod);
                        }
                        if(mustUpdate) {
                            if(fromMod.fStateType.Equals("5")) {
                                List<string> listSql=new List<string>();
                                // Only live houses of the target with fHouseListID '2' are marked
                                // in this statement. The three statements that follow select the
                                // target's items through those houses, and its goods and work
                                // through the items' fItemID.
                                sql="update tblPrjHouse set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where fSyncRecordStatus>-1 
                                        and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fHouseListID = '2'";
                                listSql.Add(sql);
                                // Items qualify only when their house ID and house name are not
                                // empty strings and their house is among the list-'2' houses
                                // returned by the subquery.
                                sql="update tblPrjItem set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fSyncRecordStatus>-1 
                                        and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and (fprjhouseid is null or fprjhouseid <> '') and (fhousename is null or fhousename <> '')
                                        and fprjhouseid in (select fPrjHouseID from tblPrjHouse where fSyncRecordStatus>-1 and 
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fHouseListID = '2')";
                                listSql.Add(sql);
                                sql="update tblPrjItemGoods set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where fSyncRecordStatus>-1 
                                        and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fItemID in (select fItemID from tblPrjItem where fSyncRecordStatus>-1 and  
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and (fprjhouseid is null or fprjhouseid <> '') and (fhousename is null or fhousename <> '')
                                        and fprjhouseid in (select fPrjHouseID from tblPrjHouse where fSyncRecordStatus>-1 and 
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fHouseListID = '2'))";
                                listSql.Add(sql);
                                sql="update tblPrjItemWork set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where fSyncRecordStatus>-1 
                                        and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fItemID in (select fItemID from tblPrjItem where fSyncRecordStatus>-1 and  
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and (fprjhouseid is null or fprjhouseid <> '') and (fhousename is null or fhousename <> '')
                                        and fprjhouseid in (select fPrjHouseID from tblPrjHouse where fSyncRecordStatus>-1 and 
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fHouseListID = '2'))";
                                listSql.Add(sql);
                                // The four statements for the state-'5' path go to ExecuteSqlTran
                                // together.
                                DBUtility.DbHelperSQL.ExecuteSqlTran(listSql);
                            } else {
                                // For any other state the whole target is cleared: its type-01
                                // price list, houses, items, goods and work. All five statements
                                // go in one list to ExecuteSqlTran, and then the source's type-01
                                // price list is copied in.
                                List<string> listSql=new List<string>();
                                sql="update tblPrjPriceList set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fPriceTypeID='PRICE_TYPE_01' ";
                                listSql.Add(sql);
                                sql="update tblPrjHouse set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' ";
                                listSql.Add(sql);
                                sql="update tblPrjItem set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                                listSql.Add(sql);
                                sql="update tblPrjItemGoods set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                                listSql.Add(sql);
                                sql="update tblPrjItemWork set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                                listSql.Add(sql);
                                DBUtility.DbHelperSQL.ExecuteSqlTran(listSql);


                                // The source price list is read with the old project and the
                                // source quote, then repointed to the target.
                                sql=" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPriceTypeID='PRICE_TYPE_01' ";
                                List<BELVATRA.Model.tblPrjPriceList> listPriceList;
                                listPriceList=bllPrjPriceList.GetModelList(sql);
                                if(listPriceList!=null && listPriceList.Count>0) {
                                    foreach(BELVATRA.Model.tblPrjPriceList m in listPriceList) {
                                        m.fPrjPriceListID=Common.Utils.getGUID();
                                        m.fPrjID=_ToMod.fPrjID;
                                        m.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                        bllPrjPriceList.Add(m);
                                    }
                                }
                            }
                            //户型
                            List<BELVATRA.Model.tblPrjHouse> listPrjHouse;
                            // Houses are read by the source quote ID alone, with no project
                            // condition.
                            sql=" fPrjQuoteID='"+_PrjQuoteID+"'  ";
                            listPrjHouse=bllPrjHouse.GetModelList(sql);
                            if(listPrjHouse!=null && listPrjHouse.Count>0) {
                                foreach(BELVATRA.Model.tblPrjHouse mHouse in listPrjHouse) {
                                    string fOldPrjHouseID=mHouse.fPrjHouseID;    //旧的户型ID
                                    mHouse.fPrjHouseID=Common.Utils.getGUID();
                                    mHouse.fPrjID=_ToMod.fPrjID;
                                    mHouse.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                    bllPrjHouse.Add(mHouse);

                                    //工程项目
                                    List<BELVATRA.Model.tblPrjItem> listPrjItem;
                                    // With a blank source project the project condition is
                                    // dropped, and items are matched by quote and old house alone.
                                    // Otherwise the project must match as well. The same choice is
                                    // repeated for goods and work below.
                                    if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                        listPrjItem=bllPrjItem.GetModelList("fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' ");
                                    } else {
                                        listPrjItem=bllPrjItem.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' ");
                                    }
                                    if(listPrjItem!=null && listPrjItem.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItem mPrjItem in listPrjItem) {
                                            // The item is repointed to the target quote and the
                                            // new house; fItemID stays as read.
                                            mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                            mPrjItem.fPrjID=_ToMod.fPrjID;
                                            mPrjItem.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                            mPrjItem.fPrjHouseID=mHouse.fPrjHouseID;
                                            bllPrjItem.Add(mPrjItem);

                                            // fItemID is read after the item was repointed. This
                                            // still gives the source value, because only
                                            // fPrjItemID, project, quote and house were changed.
                                            string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID
                                            //工程项目材料
                                            List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                            if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                                listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            } else {
                                                // Goods are matched on the source project, quote,
                                                // old house and fItemID, then copied with the
                                                // target's IDs.
                                                listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            }
                                            if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                                    mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                                    mPrjItemGoods.fPrjID=_ToMod.fPrjID;
                                                    mPrjItemGoods.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                                    mPrjItemGoods.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemGoods.fItemID=fOldPrjItemID;
                                                    bllPrjItemGoods.Add(mPrjItemGoods);
                                                }
                                            }

                                            //工程项目人工
                                            List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                            if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                                listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjQuoteID='"+_PrjQuoteID+"' and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            } else {
                                                // Work rows use the same keys as the goods.
                                                listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            }
                                            if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                                    mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                                    mPrjItemWork.fPrjID=_ToMod.fPrjID;
                                                    mPrjItemWork.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                                    mPrjItemWork.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemWork.fItemID=fOldPrjItemID;
                                                    bllPrjItemWork.Add(mPrjItemWork);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Reached once the copy loops finished without throwing.
                            result=true;
                        } else {
                            // Returned when the header Update fails; in that branch nothing in the
                            // target has been cleared.
                            _msg="更新模板失败。";
                        }
                    }
                }
            } catch(Exception e) {
                _msg="错误。"+e.Message;
            }
            return result;
        }
        /// <summary>
        /// 装载设计模板--包括主材
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool PrjSDTemplateLoad(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,ref string _msg) {
            // Loads a template without houses into _ToMod. The header and totals are copied the
            // same way as in PrjTemplateLoad. Then the target's type-01 price list, houses, items,
            // goods and work are all soft-deleted, and the source's price list, items, goods and
            // work are copied. No houses are copied, and the copied items keep the fPrjHouseID
            // they had in the source.
            string sql="";
            _msg="";
            bool result=false;
            try {

                string oldPrjID="";
                if(_PrjQuoteID==null || _PrjQuoteID.Length<1) {
                    _msg="原始模板错误，请重新添加。";
                } else {
                    BELVATRA.Model.tblPrjQuote fromMod=null;
                    fromMod=bllPrjQuote.GetModel(_PrjQuoteID);
                    if(fromMod==null) {
                        _msg="未找到原始模板。";
                    } else {
                        oldPrjID=fromMod.fPrjID==null?"":fromMod.fPrjID.Trim();
                        //工程模板信息
                        _ToMod.fTag=fromMod.fPrjQuoteID;
                        _ToMod.fTcPrice=fromMod.fTcPrice;
                        _ToMod.fSumPrice=fromMod.fSumPrice;
                        _ToMod.fSumPriceItem=fromMod.fSumPriceItem;
                        _ToMod.fSumPriceList=fromMod.fSumPriceList;
                        _ToMod.fSumPricePrjFC=fromMod.fSumPricePrjFC;
                        _ToMod.fSumPricePrjFCCost=fromMod.fSumPricePrjFCCost;
                        _ToMod.fSumPricePrjJX=fromMod.fSumPricePrjJX;
                        _ToMod.fSumPricePrjJXCost=fromMod.fSumPricePrjJXCost;
                        _ToMod.fSumPricePrjRG=fromMod.fSumPricePrjRG;
                        _ToMod.fSumPricePrjRGCost=fromMod.fSumPricePrjRGCost;
                        _ToMod.fSumPricePrjSH=fromMod.fSumPricePrjSH;
                        _ToMod.fSumPricePrjSHCost=fromMod.fSumPricePrjSHCost;
                        _ToMod.fSumPricePrjZC=fromMod.fSumPricePrjZC;
                        _ToMod.fSumPricePrjZCCost=fromMod.fSumPricePrjZCCost;
                        // Clearing happens only after the header update succeeds. A failed update
                        // leaves the target untouched and reports 更新模板失败。.
                        if(bllPrjQuote.Update(_ToMod)) {
                            // 设计主材 
                            List<string> listSql=new List<string>();
                            // All five clearing statements, including every house of the target
                            // quote, go to ExecuteSqlTran together.
                            sql="update tblPrjPriceList set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fPriceTypeID='PRICE_TYPE_01' ";
                            listSql.Add(sql);
                            sql="update tblPrjHouse set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' ";
                            listSql.Add(sql);
                            sql="update tblPrjItem set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                            listSql.Add(sql);
                            sql="update tblPrjItemGoods set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                            listSql.Add(sql);
                            sql="update tblPrjItemWork set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                            listSql.Add(sql);
                            DBUtility.DbHelperSQL.ExecuteSqlTran(listSql);


                            // The source's type-01 price list is copied under the target's IDs.
                            sql=" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPriceTypeID='PRICE_TYPE_01' ";
                            List<BELVATRA.Model.tblPrjPriceList> listPriceList;
                            listPriceList=bllPrjPriceList.GetModelList(sql);
                            if(listPriceList!=null && listPriceList.Count>0) {
                                foreach(BELVATRA.Model.tblPrjPriceList m in listPriceList) {
                                    m.fPrjPriceListID=Common.Utils.getGUID();
                                    m.fPrjID=_ToMod.fPrjID;
                                    m.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                    bllPrjPriceList.Add(m);
                                }
                            }
                            sql=" fPrjQuoteID='"+_PrjQuoteID+"'  ";
                            //工程项目
                            List<BELVATRA.Model.tblPrjItem> listPrjItem;
                            listPrjItem=new List<BELVATRA.Model.tblPrjItem>();
                            // A blank source project drops the project condition, so all items of
                            // the source quote are read; otherwise the project must also match.
                            if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                listPrjItem=bllPrjItem.GetModelList("fPrjQuoteID='"+_PrjQuoteID+"'  ");
                            } else {
                                listPrjItem=bllPrjItem.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  ");
                            }
                            if(listPrjItem!=null && listPrjItem.Count>0) {
                                foreach(BELVATRA.Model.tblPrjItem mPrjItem in listPrjItem) {
                                    mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                    mPrjItem.fPrjID=_ToMod.fPrjID;
                                    mPrjItem.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                    bllPrjItem.Add(mPrjItem);
                                    // fItemID is read after Add, which is safe because the item's
                                    // fItemID was never changed.
                                    string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID
                                    //工程项目材料
                                    List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                    listPrjItemGoods=new List<BELVATRA.Model.tblPrjItemGoods>();
                                    if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                        // Goods follow their item by quote and fItemID, with the
                                        // project added when the source has one.
                                        listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjQuoteID='"+_PrjQuoteID+"'  and fItemID='"+fOldPrjItemID+"' ");
                                    } else {
                                        listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fItemID='"+fOldPrjItemID+"' ");
                                    }
                                    if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                            mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                            mPrjItemGoods.fPrjID=_ToMod.fPrjID;
                                            mPrjItemGoods.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                            mPrjItemGoods.fItemID=fOldPrjItemID;
                                            bllPrjItemGoods.Add(mPrjItemGoods);
                                        }
                                    }

                                    //工程项目人工
                                    List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                    listPrjItemWork=new List<BELVATRA.Model.tblPrjItemWork>();
                                    if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                        // Work rows use the same conditions as the goods.
                                        listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjQuoteID='"+_PrjQuoteID+"'  and fItemID='"+fOldPrjItemID+"' ");
                                    } else {
                                        listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fItemID='"+fOldPrjItemID+"' ");
                                    }
                                    if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                            mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                            mPrjItemWork.fPrjID=_ToMod.fPrjID;
                                            mPrjItemWork.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                            mPrjItemWork.fItemID=fOldPrjItemID;
                                            bllPrjItemWork.Add(mPrjItemWork);
                                        }
                                    }
                                }
                            }
                            result=true;
                        } else {
                            _msg="更新模板失败。";
                        }
                    }
                }
            } catch(Exception e) {
                _msg="错误。"+e.Message;
            }
            return result;
        }
        /// <summary>
        /// 装载整单套餐
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool PrjTaoCanLoad(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,ref string _msg,bool _GXtcwItme) {
            // Loads a package template into _ToMod. After the totals are copied and the header is
            // updated, it clears the target's type-01 price list and, depending on _GXtcwItme,
            // either the rows outside list-'2' houses or everything. It then copies the package's
            // house-less items if asked, its price list, and its houses with their items. Items
            // copied under houses record their package item in fTCXMID and get a new fItemID; no
            // goods or work are copied for them.
            string sql="";
            _msg="";
            bool result=false;
            try {

                string oldPrjID="";
                if(_PrjQuoteID==null || _PrjQuoteID.Length<1) {
                    _msg="原始模板错误，请重新添加。";
                } else {
                    BELVATRA.Model.tblPrjQuote fromMod=null;
                    fromMod=bllPrjQuote.GetModel(_PrjQuoteID);
                    if(fromMod==null) {
                        _msg="未找到原始模板。";
                    } else {
                        oldPrjID=fromMod.fPrjID==null?"":fromMod.fPrjID.Trim();
                        //工程模板信息
                        _ToMod.fTag=fromMod.fPrjQuoteID;
                        _ToMod.fTcPrice=fromMod.fTcPrice;
                        _ToMod.fSumPrice=fromMod.fSumPrice;
                        _ToMod.fSumPriceItem=fromMod.fSumPriceItem;
                        _ToMod.fSumPriceList=fromMod.fSumPriceList;
                        _ToMod.fSumPricePrjFC=fromMod.fSumPricePrjFC;
                        _ToMod.fSumPricePrjFCCost=fromMod.fSumPricePrjFCCost;
                        _ToMod.fSumPricePrjJX=fromMod.fSumPricePrjJX;
                        _ToMod.fSumPricePrjJXCost=fromMod.fSumPricePrjJXCost;
                        _ToMod.fSumPricePrjRG=fromMod.fSumPricePrjRG;
                        _ToMod.fSumPricePrjRGCost=fromMod.fSumPricePrjRGCost;
                        _ToMod.fSumPricePrjSH=fromMod.fSumPricePrjSH;
                        _ToMod.fSumPricePrjSHCost=fromMod.fSumPricePrjSHCost;
                        _ToMod.fSumPricePrjZC=fromMod.fSumPricePrjZC;
                        _ToMod.fSumPricePrjZCCost=fromMod.fSumPricePrjZCCost;
                        // 含 材料  
                        if(bllPrjQuote.Update(_ToMod)) {
                            List<string> listSql=new List<string>();
                            // Every clearing statement in this overload touches only rows that are
                            // still live (fSyncRecordStatus>-1), so rows already deleted keep
                            // their old modify date.
                            sql="update tblPrjPriceList set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fPriceTypeID='PRICE_TYPE_01' and fSyncRecordStatus>-1 ";
                            listSql.Add(sql);
                            // With _GXtcwItme false, the target keeps its list-'2' houses with
                            // their items, as well as items that have an empty house ID or name;
                            // the rest is cleared. With true, every house, item, goods and work
                            // row of the target quote is cleared.
                            if(!_GXtcwItme) {
                                //去除原来整张预算的数据
                                sql="update tblPrjHouse set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where fSyncRecordStatus>-1 
                                        and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fHouseListID <> '2'";
                                listSql.Add(sql);
                                sql="update tblPrjItem set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fSyncRecordStatus>-1 
                                        and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fprjhouseid is not null and fprjhouseid <> '' and fhousename is not null and fhousename <> ''
                                        and fprjhouseid not in (select fPrjHouseID from tblPrjHouse where fSyncRecordStatus>-1 and 
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fHouseListID = '2')";
                                listSql.Add(sql);
                                sql="update tblPrjItemGoods set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where fSyncRecordStatus>-1 
                                        and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fItemID in (select fItemID from tblPrjItem where fSyncRecordStatus>-1 and  
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fprjhouseid is not null and fprjhouseid <> '' and fhousename is not null and fhousename <> ''
                                        and fprjhouseid not in (select fPrjHouseID from tblPrjHouse where fSyncRecordStatus>-1 and 
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fHouseListID = '2'))";
                                listSql.Add(sql);
                                sql="update tblPrjItemWork set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where fSyncRecordStatus>-1 
                                        and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fItemID in (select fItemID from tblPrjItem where fSyncRecordStatus>-1 and  
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fprjhouseid is not null and fprjhouseid <> '' and fhousename is not null and fhousename <> ''
                                        and fprjhouseid not in (select fPrjHouseID from tblPrjHouse where fSyncRecordStatus>-1 and 
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fHouseListID = '2'))";
                                listSql.Add(sql);
                            } else {
                                //去除多余的户型项目材料人工
                                sql="update tblPrjHouse set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fSyncRecordStatus>-1 ";
                                listSql.Add(sql);
                                sql="update tblPrjItem set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  and fSyncRecordStatus>-1  ";
                                listSql.Add(sql);
                                sql="update tblPrjItemGoods set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  and fSyncRecordStatus>-1  ";
                                listSql.Add(sql);
                                sql="update tblPrjItemWork set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  and fSyncRecordStatus>-1  ";
                                listSql.Add(sql);
                            }
                            // All clearing statements, the price-list one included, go to
                            // ExecuteSqlTran together before any copy starts.
                            DBUtility.DbHelperSQL.ExecuteSqlTran(listSql);
                            if(_GXtcwItme) {
                                //导入无户型套餐项目
                                //无户型项目
                                List<BELVATRA.Model.tblPrjItem> listItem;
                                // House-less package items are looked up with both fPrjID and
                                // fPrjQuoteID equal to the package quote ID; an empty or null
                                // house ID qualifies. This runs only when _GXtcwItme is true, the
                                // case in which all target items were cleared.
                                sql="fPrjID='"+_PrjQuoteID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and ( fPrjHouseID='' or fPrjHouseID is null ) ";
                                listItem=bllPrjItem.GetModelList(sql);
                                if(listItem!=null && listItem.Count>0) {
                                    foreach(BELVATRA.Model.tblPrjItem mPrjItem in listItem) {
                                        // These items keep their fItemID, so their goods and work
                                        // are copied and stay linked to them.
                                        mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                        mPrjItem.fPrjID=_ToMod.fPrjID;
                                        mPrjItem.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                        bllPrjItem.Add(mPrjItem);

                                        // Read after the item was inserted; the value is
                                        // unchanged, because only the key, project and quote were
                                        // replaced.
                                        string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID
                                        //工程项目材料
                                        List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                        listPrjItemGoods=new List<BELVATRA.Model.tblPrjItemGoods>();
                                        // Goods of house-less items are matched by the package
                                        // quote and fItemID, plus the source project when there is
                                        // one, with no house condition.
                                        if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                            listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjQuoteID='"+_PrjQuoteID+"'  and fItemID='"+fOldPrjItemID+"' ");
                                        } else {
                                            sql=" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fItemID='"+fOldPrjItemID+"'  ";
                                            listPrjItemGoods=bllPrjItemGoods.GetModelList(sql);
                                        }
                                        if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                            foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                                mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                                mPrjItemGoods.fPrjID=_ToMod.fPrjID;
                                                mPrjItemGoods.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                                mPrjItemGoods.fItemID=fOldPrjItemID;
                                                bllPrjItemGoods.Add(mPrjItemGoods);
                                            }
                                        }

                                        //工程项目人工
                                        List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                        listPrjItemWork=new List<BELVATRA.Model.tblPrjItemWork>();
                                        if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                            // Work rows use the same conditions as the goods.
                                            listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjQuoteID='"+_PrjQuoteID+"' and fItemID='"+fOldPrjItemID+"' ");
                                        } else {
                                            sql=" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fItemID='"+fOldPrjItemID+"' ";
                                            listPrjItemWork=bllPrjItemWork.GetModelList(sql);
                                        }
                                        if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                            foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                                mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                                mPrjItemWork.fPrjID=_ToMod.fPrjID;
                                                mPrjItemWork.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                                mPrjItemWork.fItemID=fOldPrjItemID;
                                                bllPrjItemWork.Add(mPrjItemWork);
                                            }
                                        }

                                    }
                                }
                            }
                            //客户预设 
                            sql=" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPriceTypeID='PRICE_TYPE_01' ";
                            // The package's type-01 price list is read with its own project and
                            // quote IDs and copied under the target.
                            List<BELVATRA.Model.tblPrjPriceList> listPriceList;
                            listPriceList=bllPrjPriceList.GetModelList(sql);
                            if(listPriceList!=null && listPriceList.Count>0) {
                                foreach(BELVATRA.Model.tblPrjPriceList m in listPriceList) {
                                    m.fPrjPriceListID=Common.Utils.getGUID();
                                    m.fPrjID=_ToMod.fPrjID;
                                    m.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                    bllPrjPriceList.Add(m);
                                }
                            }
                            //户型
                            List<BELVATRA.Model.tblPrjHouse> listPrjHouse;
                            // Package houses are found by fPrjID equal to the package quote ID,
                            // the form in which PrjTemplateUpdate stores copied houses. Houses
                            // stored under another fPrjID are not found here.
                            sql=" fPrjID='"+_PrjQuoteID+"'  ";
                            listPrjHouse=bllPrjHouse.GetModelList(sql);
                            if(listPrjHouse!=null && listPrjHouse.Count>0) {
                                foreach(BELVATRA.Model.tblPrjHouse mHouse in listPrjHouse) {
                                    string fOldPrjHouseID=mHouse.fPrjHouseID;    //旧的户型ID
                                    mHouse.fPrjHouseID=Common.Utils.getGUID();
                                    mHouse.fPrjID=_ToMod.fPrjID;
                                    mHouse.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                    bllPrjHouse.Add(mHouse);

                                    //工程项目
                                    List<BELVATRA.Model.tblPrjItem> listPrjItem;
                                    listPrjItem=new List<BELVATRA.Model.tblPrjItem>();
                                    if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                        // Items of each package house are found by the package
                                        // quote and old house, plus the project when the source
                                        // has one.
                                        listPrjItem=bllPrjItem.GetModelList("fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' ");
                                    } else {
                                        listPrjItem=bllPrjItem.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' ");
                                    }
                                    if(listPrjItem!=null && listPrjItem.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItem mPrjItem in listPrjItem) {
                                            // Each item copy stores the package item's fPrjItemID
                                            // in fTCXMID before that key is replaced, and gets a
                                            // brand-new fItemID. Because goods and work link
                                            // through fItemID, these copies start with no goods or
                                            // work, and this loop copies none.
                                            mPrjItem.fTCXMID=mPrjItem.fPrjItemID;
                                            mPrjItem.fItemID=Common.Utils.getGUID();
                                            mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                            mPrjItem.fPrjID=_ToMod.fPrjID;
                                            mPrjItem.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                            mPrjItem.fPrjHouseID=mHouse.fPrjHouseID;
                                            bllPrjItem.Add(mPrjItem);
                                        }
                                    }
                                }
                            }
                            // true after the header update and all copy steps finished without an
                            // exception.
                            result=true;
                        } else {
                            _msg="更新套餐失败。";
                        }
                    }
                }
            } catch(Exception e) {
                _msg="错误。"+e.Message;
            }
            return result;
        }
        /// <summary>
        /// 装载整单套餐
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_sql"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool PrjTaoCanLoad(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,string _sql,ref string _msg,bool _GXtcwItme) {
            // Performs the same package load as the other overload, except that the caller chooses
            // the houses to copy through _sql. Each house's items, goods and work are found
            // through the house's fTCHID. This overload copies no house-less items and no
            // price-list rows, although it still clears the target's type-01 price list.
            string sql="";
            _msg="";
            bool result=false;
            try {

                string oldPrjID="";
                if(_PrjQuoteID==null || _PrjQuoteID.Length<1) {
                    _msg="原始模板错误，请重新添加。";
                } else {
                    BELVATRA.Model.tblPrjQuote fromMod=null;
                    fromMod=bllPrjQuote.GetModel(_PrjQuoteID);
                    if(fromMod==null) {
                        _msg="未找到原始模板。";
                    } else {
                        oldPrjID=fromMod.fPrjID==null?"":fromMod.fPrjID.Trim();
                        //工程模板信息
                        _ToMod.fTag=fromMod.fPrjQuoteID;
                        _ToMod.fTcPrice=fromMod.fTcPrice;
                        _ToMod.fSumPrice=fromMod.fSumPrice;
                        _ToMod.fSumPriceItem=fromMod.fSumPriceItem;
                        _ToMod.fSumPriceList=fromMod.fSumPriceList;
                        _ToMod.fSumPricePrjFC=fromMod.fSumPricePrjFC;
                        _ToMod.fSumPricePrjFCCost=fromMod.fSumPricePrjFCCost;
                        _ToMod.fSumPricePrjJX=fromMod.fSumPricePrjJX;
                        _ToMod.fSumPricePrjJXCost=fromMod.fSumPricePrjJXCost;
                        _ToMod.fSumPricePrjRG=fromMod.fSumPricePrjRG;
                        _ToMod.fSumPricePrjRGCost=fromMod.fSumPricePrjRGCost;
                        _ToMod.fSumPricePrjSH=fromMod.fSumPricePrjSH;
                        _ToMod.fSumPricePrjSHCost=fromMod.fSumPricePrjSHCost;
                        _ToMod.fSumPricePrjZC=fromMod.fSumPricePrjZC;
                        _ToMod.fSumPricePrjZCCost=fromMod.fSumPricePrjZCCost;
                        // 含 材料  
                        if(bllPrjQuote.Update(_ToMod)) {
                            List<string> listSql=new List<string>();
                            // Here the price-list statement and the clear-all branch have no
                            // fSyncRecordStatus>-1 condition, so rows that were already deleted
                            // get a new modify date as well.
                            sql="update tblPrjPriceList set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fPriceTypeID='PRICE_TYPE_01' ";
                            listSql.Add(sql);
                            // _GXtcwItme false keeps the target's list-'2' houses and house-less
                            // items; true clears the whole target tree.
                            if(!_GXtcwItme) {
                                //去除原来整张预算的数据
                                sql="update tblPrjHouse set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where fSyncRecordStatus>-1 
                                        and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fHouseListID <> '2'";
                                listSql.Add(sql);
                                sql="update tblPrjItem set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fSyncRecordStatus>-1 
                                        and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fprjhouseid is not null and fprjhouseid <> '' and fhousename is not null and fhousename <> ''
                                        and fprjhouseid not in (select fPrjHouseID from tblPrjHouse where fSyncRecordStatus>-1 and 
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fHouseListID = '2')";
                                listSql.Add(sql);
                                sql="update tblPrjItemGoods set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where fSyncRecordStatus>-1 
                                        and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fItemID in (select fItemID from tblPrjItem where fSyncRecordStatus>-1 and  
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fprjhouseid is not null and fprjhouseid <> '' and fhousename is not null and fhousename <> ''
                                        and fprjhouseid not in (select fPrjHouseID from tblPrjHouse where fSyncRecordStatus>-1 and 
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fHouseListID = '2'))";
                                listSql.Add(sql);
                                sql="update tblPrjItemWork set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where fSyncRecordStatus>-1 
                                        and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fItemID in (select fItemID from tblPrjItem where fSyncRecordStatus>-1 and  
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fprjhouseid is not null and fprjhouseid <> '' and fhousename is not null and fhousename <> ''
                                        and fprjhouseid not in (select fPrjHouseID from tblPrjHouse where fSyncRecordStatus>-1 and 
                                        fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fHouseListID = '2'))";
                                listSql.Add(sql);
                            } else {
                                //去除多余的户型项目材料人工
                                sql="update tblPrjHouse set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"'";
                                listSql.Add(sql);
                                sql="update tblPrjItem set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                                listSql.Add(sql);
                                sql="update tblPrjItemGoods set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                                listSql.Add(sql);
                                sql="update tblPrjItemWork set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                                listSql.Add(sql);
                            }
                            // The clearing runs as one ExecuteSqlTran call before the selected
                            // houses are copied.
                            DBUtility.DbHelperSQL.ExecuteSqlTran(listSql);
                            //户型
                            List<BELVATRA.Model.tblPrjHouse> listPrjHouse;
                            // _sql directly follows IN, so it must carry its own parentheses and
                            // quoted IDs, e.g. ('h1','h2').
                            sql=" fPrjHouseID in "+_sql+"  ";
                            listPrjHouse=bllPrjHouse.GetModelList(sql,true);
                            if(listPrjHouse!=null && listPrjHouse.Count>0) {
                                foreach(BELVATRA.Model.tblPrjHouse mHouse in listPrjHouse) {
                                    // fTCHID is read before the house gets its new ID. It names
                                    // the package house whose items, goods and work are copied
                                    // under this new house.
                                    string fTCHouseID=mHouse.fTCHID; //套餐户型ID
                                    mHouse.fPrjHouseID=Common.Utils.getGUID();
                                    mHouse.fPrjID=_ToMod.fPrjID;
                                    mHouse.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                    
                                    bllPrjHouse.Add(mHouse);
                                    //工程项目
                                    List<BELVATRA.Model.tblPrjItem> listPrjItem;
                                    listPrjItem=new List<BELVATRA.Model.tblPrjItem>();
                                    // Both branches run the same query. Items are found by
                                    // fPrjHouseID equal to fTCHID alone, with no project or quote
                                    // condition, so every item row under that house ID is copied.
                                    if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                        listPrjItem=bllPrjItem.GetModelList(" fPrjHouseID='"+fTCHouseID+"' ");
                                    } else {
                                            listPrjItem=bllPrjItem.GetModelList(" fPrjHouseID='"+fTCHouseID+"' ");
                                    }
                                    if(listPrjItem!=null && listPrjItem.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItem mPrjItem in listPrjItem) {
                                            // fItemID stays on the copy, so the goods and work
                                            // matched next still belong to it.
                                            string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID
                                            mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                            mPrjItem.fPrjID=_ToMod.fPrjID;
                                            mPrjItem.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                            mPrjItem.fPrjHouseID=mHouse.fPrjHouseID;
                                            bllPrjItem.Add(mPrjItem);
                                            //工程项目材料
                                            List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                            listPrjItemGoods=new List<BELVATRA.Model.tblPrjItemGoods>();
                                            if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                                // Goods are matched by the package house ID and
                                                // fItemID only, then moved to the new house.
                                                listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjHouseID='"+fTCHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            } else {
                                                listPrjItemGoods=bllPrjItemGoods.GetModelList("fPrjHouseID='"+fTCHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            }
                                            if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                                    mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                                    mPrjItemGoods.fPrjID=_ToMod.fPrjID;
                                                    mPrjItemGoods.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                                    mPrjItemGoods.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemGoods.fItemID=fOldPrjItemID;
                                                    bllPrjItemGoods.Add(mPrjItemGoods);
                                                }
                                            }

                                            //工程项目人工
                                            List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                            listPrjItemWork=new List<BELVATRA.Model.tblPrjItemWork>();
                                            if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                                // Work rows use the same two conditions as the
                                                // goods.
                                                listPrjItemWork=bllPrjItemWork.GetModelList("  fPrjHouseID='"+fTCHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            } else {
                                                listPrjItemWork=bllPrjItemWork.GetModelList("fPrjHouseID='"+fTCHouseID+"' and fItemID='"+fOldPrjItemID+"'  ");
                                            }
                                            if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                                    mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                                    mPrjItemWork.fPrjID=_ToMod.fPrjID;
                                                    mPrjItemWork.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                                    mPrjItemWork.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemWork.fItemID=fOldPrjItemID;
                                                    bllPrjItemWork.Add(mPrjItemWork);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // true once the header is written and the selected houses are copied
                            // without an exception.
                            result=true;
                        } else {
                            _msg="更新套餐失败。";
                        }
                    }
                }
            } catch(Exception e) {
                _msg="错误。"+e.Message;
            }
            return result;
        }

        /// <summary>
        /// 发包倒入
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool PrjFaBaoLoad(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,ref string _msg) {
            // Loads a source quote into _ToMod as a subcontract quote. The totals are copied,
            // fQuoteTypeID is set to item_fab, the target's type-01 price list, houses, items,
            // goods and work are soft-deleted, and the source's houses with their items, goods and
            // work are copied in. No price-list rows are copied back.
            string sql="";
            _msg="";
            bool result=false;
            try {

                string oldPrjID="";
                if(_PrjQuoteID==null || _PrjQuoteID.Length<1) {
                    _msg="原始模板错误，请重新添加。";
                } else {
                    BELVATRA.Model.tblPrjQuote fromMod=null;
                    fromMod=bllPrjQuote.GetModel(_PrjQuoteID);
                    if(fromMod==null) {
                        _msg="未找到原始模板。";
                    } else {
                        oldPrjID=fromMod.fPrjID==null?"":fromMod.fPrjID.Trim();
                        //工程模板信息
                        _ToMod.fTag=fromMod.fPrjQuoteID;
                        _ToMod.fTcPrice=fromMod.fTcPrice;
                        _ToMod.fSumPrice=fromMod.fSumPrice;
                        _ToMod.fSumPriceItem=fromMod.fSumPriceItem;
                        _ToMod.fSumPriceList=fromMod.fSumPriceList;
                        _ToMod.fSumPricePrjFC=fromMod.fSumPricePrjFC;
                        _ToMod.fSumPricePrjFCCost=fromMod.fSumPricePrjFCCost;
                        _ToMod.fSumPricePrjJX=fromMod.fSumPricePrjJX;
                        _ToMod.fSumPricePrjJXCost=fromMod.fSumPricePrjJXCost;
                        _ToMod.fSumPricePrjRG=fromMod.fSumPricePrjRG;
                        _ToMod.fSumPricePrjRGCost=fromMod.fSumPricePrjRGCost;
                        _ToMod.fSumPricePrjSH=fromMod.fSumPricePrjSH;
                        _ToMod.fSumPricePrjSHCost=fromMod.fSumPricePrjSHCost;
                        _ToMod.fSumPricePrjZC=fromMod.fSumPricePrjZC;
                        _ToMod.fSumPricePrjZCCost=fromMod.fSumPricePrjZCCost;
                        // The type is set on _ToMod before Update, so the written header carries
                        // item_fab whatever type the caller had set.
                        _ToMod.fQuoteTypeID="item_fab";
                        // 含 材料  
                        if(bllPrjQuote.Update(_ToMod)) {
                            List<string> listSql=new List<string>();
                            sql="update tblPrjPriceList set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fPriceTypeID='PRICE_TYPE_01' ";
                            listSql.Add(sql);
                            sql="update tblPrjHouse set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'";
                            listSql.Add(sql);
                            sql="update tblPrjItem set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                            listSql.Add(sql);
                            sql="update tblPrjItemGoods set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                            listSql.Add(sql);
                            sql="update tblPrjItemWork set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                            listSql.Add(sql);
                            // All five clearing statements run together before the copy, and they
                            // remove the target's rows whether or not they were already marked.
                            DBUtility.DbHelperSQL.ExecuteSqlTran(listSql);
                            //户型
                            List<BELVATRA.Model.tblPrjHouse> listPrjHouse;
                            // Houses are found by fPrjID equal to the source quote ID, the form
                            // that PrjTemplateUpdate gives to template houses.
                            sql=" fPrjID='"+_PrjQuoteID+"'  ";
                            listPrjHouse=bllPrjHouse.GetModelList(sql);
                            if(listPrjHouse!=null && listPrjHouse.Count>0) {
                                foreach(BELVATRA.Model.tblPrjHouse mHouse in listPrjHouse) {
                                    string fOldPrjHouseID=mHouse.fPrjHouseID;    //旧的户型ID
                                    mHouse.fPrjHouseID=Common.Utils.getGUID();
                                    mHouse.fPrjID=_ToMod.fPrjID;
                                    mHouse.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                    bllPrjHouse.Add(mHouse);

                                    //工程项目
                                    List<BELVATRA.Model.tblPrjItem> listPrjItem;
                                    listPrjItem=new List<BELVATRA.Model.tblPrjItem>();
                                    // A blank source project drops the project condition, and
                                    // items are matched by quote and old house alone.
                                    if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                        listPrjItem=bllPrjItem.GetModelList("fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' ");
                                    } else {
                                        listPrjItem=bllPrjItem.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' ");
                                    }
                                    if(listPrjItem!=null && listPrjItem.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItem mPrjItem in listPrjItem) {
                                            // Captured before the item changes; goods and work are
                                            // matched and re-linked through this fItemID.
                                            string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID
                                            mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                            mPrjItem.fPrjID=_ToMod.fPrjID;
                                            mPrjItem.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                            mPrjItem.fPrjHouseID=mHouse.fPrjHouseID;
                                            bllPrjItem.Add(mPrjItem);

                                            //工程项目材料
                                            List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                            listPrjItemGoods=new List<BELVATRA.Model.tblPrjItemGoods>();
                                            if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                                listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            } else {
                                                // Goods are matched on the source keys and copied
                                                // under the target quote and the new house.
                                                listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            }
                                            if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                                    mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                                    mPrjItemGoods.fPrjID=_ToMod.fPrjID;
                                                    mPrjItemGoods.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                                    mPrjItemGoods.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemGoods.fItemID=fOldPrjItemID;
                                                    bllPrjItemGoods.Add(mPrjItemGoods);
                                                }
                                            }

                                            //工程项目人工
                                            List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                            listPrjItemWork=new List<BELVATRA.Model.tblPrjItemWork>();
                                            if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                                listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjQuoteID='"+_PrjQuoteID+"' and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            } else {
                                                // Work rows use the same keys as the goods.
                                                listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            }
                                            if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                                    mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                                    mPrjItemWork.fPrjID=_ToMod.fPrjID;
                                                    mPrjItemWork.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                                    mPrjItemWork.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemWork.fItemID=fOldPrjItemID;
                                                    bllPrjItemWork.Add(mPrjItemWork);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            result=true;
                        } else {
                            // Returned when the header update fails; nothing in the target has
                            // been cleared then.
                            _msg="更新发包失败。";
                        }
                    }
                }
            } catch(Exception e) {
                _msg="错误。"+e.Message;
            }
            return result;
        }
        /// <summary>
        /// 发包修改
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool PrjFabLoad(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,ref string _msg) {
            // Copies a source quote's rows into _ToMod after writing the copied totals, without
            // clearing anything in the target first. It copies house-less items with their goods
            // and work, then type-06 price-list rows, then houses of the source project with the
            // source quote's items, goods and work. Calling it twice on the same target therefore
            // inserts the rows twice.
            string sql="";
            _msg="";
            bool result=false;
            try {

                string oldPrjID="";
                if(_PrjQuoteID==null || _PrjQuoteID.Length<1) {
                    _msg="原始模板错误，请重新添加。";
                } else {
                    BELVATRA.Model.tblPrjQuote fromMod=null;
                    fromMod=bllPrjQuote.GetModel(_PrjQuoteID);
                    if(fromMod==null) {
                        _msg="未找到原始模板。";
                    } else {
                        oldPrjID=fromMod.fPrjID==null?"":fromMod.fPrjID.Trim();
                        //工程模板信息
                        _ToMod.fTag=fromMod.fPrjQuoteID;
                        _ToMod.fTcPrice=fromMod.fTcPrice;
                        _ToMod.fSumPrice=fromMod.fSumPrice;
                        _ToMod.fSumPriceItem=fromMod.fSumPriceItem;
                        _ToMod.fSumPriceList=fromMod.fSumPriceList;
                        _ToMod.fSumPricePrjFC=fromMod.fSumPricePrjFC;
                        _ToMod.fSumPricePrjFCCost=fromMod.fSumPricePrjFCCost;
                        _ToMod.fSumPricePrjJX=fromMod.fSumPricePrjJX;
                        _ToMod.fSumPricePrjJXCost=fromMod.fSumPricePrjJXCost;
                        _ToMod.fSumPricePrjRG=fromMod.fSumPricePrjRG;
                        _ToMod.fSumPricePrjRGCost=fromMod.fSumPricePrjRGCost;
                        _ToMod.fSumPricePrjSH=fromMod.fSumPricePrjSH;
                        _ToMod.fSumPricePrjSHCost=fromMod.fSumPricePrjSHCost;
                        _ToMod.fSumPricePrjZC=fromMod.fSumPricePrjZC;
                        _ToMod.fSumPricePrjZCCost=fromMod.fSumPricePrjZCCost;
                        // 含 材料  
                        if(bllPrjQuote.Update(_ToMod)) {
                            //无户型项目
                            List<BELVATRA.Model.tblPrjItem> listItem;
                            // House-less items of the source quote are those with an empty or null
                            // fPrjHouseID under the source project.
                            sql="fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and ( fPrjHouseID='' or fPrjHouseID is null ) ";
                            listItem=bllPrjItem.GetModelList(sql);
                            if(listItem!=null && listItem.Count>0) {
                                foreach(BELVATRA.Model.tblPrjItem mPrjItem in listItem) {
                                    // The item keeps fItemID, which the goods and work queries
                                    // below use.
                                    mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                    mPrjItem.fPrjID=_ToMod.fPrjID;
                                    mPrjItem.fPrjQuoteID=_ToMod.fPrjQuoteID;

                                    bllPrjItem.Add(mPrjItem);
                                    string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID

                                    //工程项目材料
                                    List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                    listPrjItemGoods=new List<BELVATRA.Model.tblPrjItemGoods>();
                                    if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                        // A blank source project drops the project condition from
                                        // the goods lookup; otherwise goods must match project,
                                        // quote and fItemID.
                                        listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjQuoteID='"+_PrjQuoteID+"'  and fItemID='"+fOldPrjItemID+"' ");
                                    } else {
                                        sql=" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fItemID='"+fOldPrjItemID+"'  ";
                                        listPrjItemGoods=bllPrjItemGoods.GetModelList(sql);
                                    }
                                    if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                            mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                            mPrjItemGoods.fPrjID=_ToMod.fPrjID;
                                            mPrjItemGoods.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                            mPrjItemGoods.fItemID=fOldPrjItemID;
                                            bllPrjItemGoods.Add(mPrjItemGoods);
                                        }
                                    }

                                    //工程项目人工
                                    List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                    listPrjItemWork=new List<BELVATRA.Model.tblPrjItemWork>();
                                    if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                        // Work rows use the same conditions as the goods.
                                        listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjQuoteID='"+_PrjQuoteID+"' and fItemID='"+fOldPrjItemID+"' ");
                                    } else {
                                        sql=" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fItemID='"+fOldPrjItemID+"' ";
                                        listPrjItemWork=bllPrjItemWork.GetModelList(sql);
                                    }
                                    if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                            mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                            mPrjItemWork.fPrjID=_ToMod.fPrjID;
                                            mPrjItemWork.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                            mPrjItemWork.fItemID=fOldPrjItemID;
                                            bllPrjItemWork.Add(mPrjItemWork);
                                        }
                                    }

                                }
                            }
                            //客户预设 
                            sql=" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPriceTypeID='PRICE_TYPE_06' ";
                            // This price-list copy takes PRICE_TYPE_06 rows, not the PRICE_TYPE_01
                            // rows the other loaders copy.
                            List<BELVATRA.Model.tblPrjPriceList> listPriceList;
                            listPriceList=bllPrjPriceList.GetModelList(sql);
                            if(listPriceList!=null && listPriceList.Count>0) {
                                foreach(BELVATRA.Model.tblPrjPriceList m in listPriceList) {
                                    m.fPrjPriceListID=Common.Utils.getGUID();
                                    m.fPrjID=_ToMod.fPrjID;
                                    m.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                    bllPrjPriceList.Add(m);
                                }
                            }
                            //户型
                            List<BELVATRA.Model.tblPrjHouse> listPrjHouse;
                            // Houses are selected by the source project alone; the item query
                            // under each house then limits to the source quote.
                            sql=" fPrjID='"+oldPrjID+"'  ";
                            listPrjHouse=bllPrjHouse.GetModelList(sql);
                            if(listPrjHouse!=null && listPrjHouse.Count>0) {
                                foreach(BELVATRA.Model.tblPrjHouse mHouse in listPrjHouse) {
                                    string fOldPrjHouseID=mHouse.fPrjHouseID;    //旧的户型ID
                                    mHouse.fPrjHouseID=Common.Utils.getGUID();
                                    mHouse.fPrjID=_ToMod.fPrjID;
                                    mHouse.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                    bllPrjHouse.Add(mHouse);

                                    //工程项目
                                    List<BELVATRA.Model.tblPrjItem> listPrjItem;
                                    listPrjItem=new List<BELVATRA.Model.tblPrjItem>();
                                    if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                        listPrjItem=bllPrjItem.GetModelList("fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' ");
                                    } else {
                                        listPrjItem=bllPrjItem.GetModelList("fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"'");
                                    }
                                    if(listPrjItem!=null && listPrjItem.Count>0) {
                                        foreach(BELVATRA.Model.tblPrjItem mPrjItem in listPrjItem) {
                                            // Read before the item is repointed; goods and work of
                                            // this item are matched by it.
                                            string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID
                                            mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                            mPrjItem.fPrjID=_ToMod.fPrjID;
                                            mPrjItem.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                            mPrjItem.fPrjHouseID=mHouse.fPrjHouseID;
                                            bllPrjItem.Add(mPrjItem);

                                            //工程项目材料
                                            List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                            listPrjItemGoods=new List<BELVATRA.Model.tblPrjItemGoods>();
                                            if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                                listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            } else {
                                                // Goods are matched on project, quote, old house and
                                                // fItemID, and moved to the target and the new
                                                // house.
                                                listPrjItemGoods=bllPrjItemGoods.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"'  ");
                                            }
                                            if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                                    mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                                    mPrjItemGoods.fPrjID=_ToMod.fPrjID;
                                                    mPrjItemGoods.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                                    mPrjItemGoods.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemGoods.fItemID=fOldPrjItemID;
                                                    bllPrjItemGoods.Add(mPrjItemGoods);
                                                }
                                            }

                                            //工程项目人工
                                            List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                            listPrjItemWork=new List<BELVATRA.Model.tblPrjItemWork>();
                                            if(oldPrjID==null || oldPrjID.Equals("") || oldPrjID.Length<1) {
                                                listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjQuoteID='"+_PrjQuoteID+"' and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            } else {
                                                // Work rows use the same four keys as the goods.
                                                listPrjItemWork=bllPrjItemWork.GetModelList(" fPrjID='"+oldPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"' and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                            }
                                            if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                                foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                                    mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                                    mPrjItemWork.fPrjID=_ToMod.fPrjID;
                                                    mPrjItemWork.fPrjQuoteID=_ToMod.fPrjQuoteID;
                                                    mPrjItemWork.fPrjHouseID=mHouse.fPrjHouseID;
                                                    mPrjItemWork.fItemID=fOldPrjItemID;
                                                    bllPrjItemWork.Add(mPrjItemWork);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            result=true;
                        } else {
                            _msg="更新套餐失败。";
                        }
                    }
                }
            } catch(Exception e) {
                _msg="错误。"+e.Message;
            }
            return result;
        }
        /// <summary>
        /// 装载模板
        /// </summary>
        /// <param name="_Type"></param>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool PrjTemplate_bak(string _Type,string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,ref string _msg) {
            // Save and load combined in one routine, keyed by _Type. 'add' stores a copy of the
            // source header as a template with fStateType '2'. 'load' copies the source totals
            // onto _ToMod, writes it and soft-deletes the target's price list, houses, items,
            // goods and work. Any other value ends with 参数错误。. The shared copy step after the
            // branch runs only when no branch has set _msg.
            string sql="";
            _msg="";
            bool result=false;
            try {
                if(_PrjQuoteID==null || _PrjQuoteID.Length<1) {
                    _msg="原始模板错误，请重新添加。";
                } else {
                    BELVATRA.Model.tblPrjQuote fromMod=null;
                    fromMod=bllPrjQuote.GetModel(_PrjQuoteID);
                    if(fromMod==null) {
                        _msg="未找到原始模板。";
                    } else if("add".Equals(_Type)) {
                        //工程模板信息
                        fromMod.fPrjQuoteID=Common.Utils.getGUID();
                        fromMod.fQuoteName=_ToMod.fQuoteName;
                        fromMod.fPrjID="";
                        fromMod.fWriteTime=_ToMod.fWriteTime;
                        fromMod.fWriteUserID=_ToMod.fWriteUserID;
                        fromMod.fWriteUserName=_ToMod.fWriteUserName;
                        // The add branch always writes state '2', regardless of what the caller
                        // put in _ToMod.
                        fromMod.fStateType="2";

                        // A failed Add sets _msg, and that is what stops the shared copy step.
                        if(!bllPrjQuote.Add(fromMod)) {
                            _msg="添加模板失败。";
                        }

                    } else if("load".Equals(_Type)) {
                        //工程模板信息
                        _ToMod.fSumPrice=fromMod.fSumPrice;
                        _ToMod.fSumPriceItem=fromMod.fSumPriceItem;
                        _ToMod.fSumPriceList=fromMod.fSumPriceList;
                        _ToMod.fSumPricePrjFC=fromMod.fSumPricePrjFC;
                        _ToMod.fSumPricePrjFCCost=fromMod.fSumPricePrjFCCost;
                        _ToMod.fSumPricePrjJX=fromMod.fSumPricePrjJX;
                        _ToMod.fSumPricePrjJXCost=fromMod.fSumPricePrjJXCost;
                        _ToMod.fSumPricePrjRG=fromMod.fSumPricePrjRG;
                        _ToMod.fSumPricePrjRGCost=fromMod.fSumPricePrjRGCost;
                        _ToMod.fSumPricePrjSH=fromMod.fSumPricePrjSH;
                        _ToMod.fSumPricePrjSHCost=fromMod.fSumPricePrjSHCost;
                        _ToMod.fSumPricePrjZC=fromMod.fSumPricePrjZC;
                        _ToMod.fSumPricePrjZCCost=fromMod.fSumPricePrjZCCost;


                        // In the load branch, clearing the target happens only after the header
                        // update succeeds.
                        if(bllPrjQuote.Update(_ToMod)) {

                            List<string> listSql=new List<string>();
                            sql="update tblPrjPriceList set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"' and fPriceTypeID='PRICELIST_TYPE_01' ";
                            listSql.Add(sql);
                            sql="update tblPrjHouse set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' ";
                            listSql.Add(sql);
                            sql="update tblPrjItem set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                            listSql.Add(sql);
                            sql="update tblPrjItemGoods set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                            listSql.Add(sql);
                            sql="update tblPrjItemWork set fSyncLastModifyDate='"+Common.Utils.GetDateTimeF()+@"',fSyncRecordStatus=-1 where  fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+@"'  ";
                            listSql.Add(sql);
                            DBUtility.DbHelperSQL.ExecuteSqlTran(listSql);

                            fromMod=_ToMod;


                        } else {
                            _msg="更新模板失败。";
                        }
                    } else {
                        _msg="参数错误。";
                    }

                    // An empty _msg is the signal passed from the branch to the copy step. _msg
                    // was cleared at the start, so only this call's branches can set it.
                    if(_msg==null || _msg.Trim().Length<1) {

                        sql=" fPrjID='"+fromMod.fPrjID+"' and fPrjQuoteID='"+fromMod.fPrjQuoteID+"' and fPriceTypeID='PRICE_TYPE_01' ";
                        List<BELVATRA.Model.tblPrjPriceList> listPriceList;
                        listPriceList=bllPrjPriceList.GetModelList(sql);
                        if(listPriceList!=null && listPriceList.Count>0) {
                            foreach(BELVATRA.Model.tblPrjPriceList m in listPriceList) {
                                m.fPrjPriceListID=Common.Utils.getGUID();
                                m.fPrjID=fromMod.fPrjID;
                                m.fPrjQuoteID=fromMod.fPrjQuoteID;
                                bllPrjPriceList.Add(m);
                            }
                        }
                        //户型
                        List<BELVATRA.Model.tblPrjHouse> listPrjHouse;
                        // The load branch reads houses by fPrjID equal to the source quote ID; the
                        // add branch reads them by the header's fPrjID.
                        if("load".Equals(_Type)) {
                            sql=" fPrjID='"+_PrjQuoteID+"'  ";
                        } else {
                            sql=" fPrjID='"+fromMod.fPrjID+"'  ";
                        }

                        listPrjHouse=bllPrjHouse.GetModelList(sql);
                        if(listPrjHouse!=null && listPrjHouse.Count>0) {
                            foreach(BELVATRA.Model.tblPrjHouse mHouse in listPrjHouse) {
                                string fOldPrjHouseID=mHouse.fPrjHouseID;    //旧的户型ID
                                mHouse.fPrjHouseID=Common.Utils.getGUID();
                                // Copied houses get the header's project ID when loading and the
                                // header's quote ID when adding.
                                if("load".Equals(_Type)) {
                                    mHouse.fPrjID=fromMod.fPrjID;
                                } else {
                                    mHouse.fPrjID=fromMod.fPrjQuoteID;
                                }
                                bllPrjHouse.Add(mHouse);

                                //工程项目
                                List<BELVATRA.Model.tblPrjItem> listPrjItem;
                                // Items are matched by the header's project, the target's quote ID
                                // and the old house ID.
                                listPrjItem=bllPrjItem.GetModelList(@" fPrjID='"+fromMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' ");
                                if(listPrjItem!=null && listPrjItem.Count>0) {
                                    foreach(BELVATRA.Model.tblPrjItem mPrjItem in listPrjItem) {
                                        // fItemID is kept so that goods and work found by it can
                                        // be re-linked to the copy.
                                        string fOldPrjItemID=mPrjItem.fItemID;           //旧的项目ID
                                        mPrjItem.fPrjItemID=Common.Utils.getGUID();
                                        mPrjItem.fPrjID=fromMod.fPrjID;
                                        mPrjItem.fPrjQuoteID=fromMod.fPrjQuoteID;
                                        mPrjItem.fPrjHouseID=mHouse.fPrjHouseID;
                                        bllPrjItem.Add(mPrjItem);

                                        //工程项目材料
                                        List<BELVATRA.Model.tblPrjItemGoods> listPrjItemGoods;
                                        listPrjItemGoods=bllPrjItemGoods.GetModelList(@" fPrjID='"+fromMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"'  and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                        if(listPrjItemGoods!=null && listPrjItemGoods.Count>0) {
                                            foreach(BELVATRA.Model.tblPrjItemGoods mPrjItemGoods in listPrjItemGoods) {
                                                mPrjItemGoods.fPrjItemGoodsID=Common.Utils.getGUID();
                                                mPrjItemGoods.fPrjID=fromMod.fPrjID;
                                                mPrjItemGoods.fPrjQuoteID=fromMod.fPrjQuoteID;
                                                mPrjItemGoods.fPrjHouseID=mHouse.fPrjHouseID;
                                                mPrjItemGoods.fItemID=fOldPrjItemID;
                                                bllPrjItemGoods.Add(mPrjItemGoods);
                                            }
                                        }

                                        //工程项目人工
                                        List<BELVATRA.Model.tblPrjItemWork> listPrjItemWork;
                                        listPrjItemWork=bllPrjItemWork.GetModelList(@" fPrjID='"+fromMod.fPrjID+"' and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"' and fPrjHouseID='"+fOldPrjHouseID+"' and fItemID='"+fOldPrjItemID+"' ");
                                        if(listPrjItemWork!=null && listPrjItemWork.Count>0) {
                                            foreach(BELVATRA.Model.tblPrjItemWork mPrjItemWork in listPrjItemWork) {
                                                mPrjItemWork.fPrjItemWorkID=Common.Utils.getGUID();
                                                mPrjItemWork.fPrjID=fromMod.fPrjID;
                                                mPrjItemWork.fPrjQuoteID=fromMod.fPrjQuoteID;
                                                mPrjItemWork.fPrjHouseID=mHouse.fPrjHouseID;
                                                mPrjItemWork.fItemID=fOldPrjItemID;
                                                bllPrjItemWork.Add(mPrjItemWork);
                                            }
                                        }
                                    }
                                }

                            }
                        }


                        // Set only on the path where no branch reported an error.
                        result=true;
                    }


                }
            } catch(Exception e) {
                _msg="错误。"+e.Message;
            }
            return result;
        }




        /// <summary>
        /// 保存主材模板
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool GoodsTemplateSave(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,ref string _msg) {
            // Saves a quote's goods-quote rows as a template. The source header is copied under a
            // fresh ID with no project, then every tblPrjGoodsQuote row of the source project and
            // quote is copied under the new header. The method returns false only when something
            // throws; a false from either Add still returns true, and _msg is never set.
            string sql="",fPrjID="";
            try {

                //查询源预算ID
                BELVATRA.Model.tblPrjQuote mod_Formquote1=bllPrjQuote.GetModel(_PrjQuoteID);
                // The source project ID is kept before the header is overwritten, since the
                // goods-quote rows are looked up by it. A missing source quote makes this line
                // throw, and the method returns false.
                fPrjID=mod_Formquote1.fPrjID;



                mod_Formquote1.fPrjQuoteID=Common.Utils.getGUID();
                mod_Formquote1.fQuoteName=_ToMod.fQuoteName;
                mod_Formquote1.fPrjID="";
                mod_Formquote1.fWriteTime=_ToMod.fWriteTime;
                mod_Formquote1.fWriteUserID=_ToMod.fWriteUserID;
                mod_Formquote1.fWriteUserName=_ToMod.fWriteUserName;
                mod_Formquote1.fTxt=_ToMod.fTxt;
                // The state type comes from the caller, so the template is listed under whatever
                // fStateType it carries.
                mod_Formquote1.fStateType=_ToMod.fStateType;
                if(bllPrjQuote.Add(mod_Formquote1)) {
                    // Rows are selected by the old project and the old quote ID. Each copy gets a
                    // new fID and the new header's IDs, so it belongs to the template with an
                    // empty fPrjID.
                    sql=@" fprjID='"+fPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'";

                    List<BELVATRA.Model.tblPrjGoodsQuote> listControlCQ=bllPrjGoodsQuote.GetModelList(sql);
                    foreach(BELVATRA.Model.tblPrjGoodsQuote mControlCQ in listControlCQ) {
                        mControlCQ.fID=Common.Utils.getGUID();
                        mControlCQ.fPrjQuoteID=mod_Formquote1.fPrjQuoteID;
                        mControlCQ.fPrjID=mod_Formquote1.fPrjID;
                        bllPrjGoodsQuote.Add(mControlCQ);
                    }
                }
            } catch {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 读取主材模板
        /// </summary>
        /// <param name="_PrjQuoteID"></param>
        /// <param name="_ToMod"></param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool GoodsTemplateRead(string _PrjQuoteID,BELVATRA.Model.tblPrjQuote _ToMod,ref string _msg) {
            // Loads a goods template into _ToMod. The totals are copied and written, the target
            // quote's live goods-quote rows are soft-deleted, and the template's rows are copied
            // in. Each row keeps its fGoodsTypeName only if that name occurs in the target
            // project's house names. fPrjID is reused to hold those names as a comma-joined
            // string. The method returns false only when something throws, and _msg is not set.
            string sql="",fPrjID="";
            try {

                //查询源预算ID
                BELVATRA.Model.tblPrjQuote mod_Formquote1=bllPrjQuote.GetModel(_PrjQuoteID);
                // fTag records the template's quote ID on the target, and the totals that follow
                // overwrite the target's own.
                _ToMod.fTag=mod_Formquote1.fPrjQuoteID;
                _ToMod.fTcPrice=mod_Formquote1.fTcPrice;
                _ToMod.fSumPrice=mod_Formquote1.fSumPrice;
                _ToMod.fSumPriceItem=mod_Formquote1.fSumPriceItem;
                _ToMod.fSumPriceList=mod_Formquote1.fSumPriceList;
                _ToMod.fSumPricePrjFC=mod_Formquote1.fSumPricePrjFC;
                _ToMod.fSumPricePrjFCCost=mod_Formquote1.fSumPricePrjFCCost;
                _ToMod.fSumPricePrjJX=mod_Formquote1.fSumPricePrjJX;
                _ToMod.fSumPricePrjJXCost=mod_Formquote1.fSumPricePrjJXCost;
                _ToMod.fSumPricePrjRG=mod_Formquote1.fSumPricePrjRG;
                _ToMod.fSumPricePrjRGCost=mod_Formquote1.fSumPricePrjRGCost;
                _ToMod.fSumPricePrjSH=mod_Formquote1.fSumPricePrjSH;
                _ToMod.fSumPricePrjSHCost=mod_Formquote1.fSumPricePrjSHCost;
                _ToMod.fSumPricePrjZC=mod_Formquote1.fSumPricePrjZC;
                _ToMod.fSumPricePrjZCCost=mod_Formquote1.fSumPricePrjZCCost;
                if(bllPrjQuote.Update(_ToMod)) {




                    // Matches only the target quote ID, with no project condition, and only live
                    // rows. The timestamp comes from GetDateTime_dt rather than the GetDateTimeF
                    // used elsewhere in this class.
                    sql=@" update tblPrjGoodsQuote set fSyncLastModifyDate='"+Common.Utils.GetDateTime_dt()+@"',fSyncRecordStatus=-1 where fSyncRecordStatus>-1 and fPrjQuoteID='"+_ToMod.fPrjQuoteID+"'";
                    DBUtility.DbHelperSQL.ExecuteSql(sql);
                    List<BELVATRA.Model.tblPrjHouse> listhouse=null;
                    // Looks for the target project's 'item' quote and returns it only if that
                    // quote has live houses. The inner select must return at most one row, so a
                    // project with several live 'item' quotes makes the query fail, and the method
                    // returns false.
                    sql="select distinct fPrjQuoteID from tblPrjHouse where fSyncRecordStatus>=0 and fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID=(select fPrjQuoteID from tblprjquote where fSyncRecordStatus>=0 and fquotetypeid='item' and fPrjID='"+_ToMod.fPrjID+"')";
                    DataTable dtQuote=DBUtility.DbHelperSQL.Query(sql).Tables[0];
                    if(dtQuote!=null && dtQuote.Rows.Count>0) {
                        // When such a quote exists, houses are taken from it; otherwise they are
                        // taken from the project's houses that have no quote ID. Both lists are
                        // ordered by fSort, so the names are joined in that order.
                        listhouse=bllPrjHouse.GetModelList(" fPrjID='"+_ToMod.fPrjID+"' and fPrjQuoteID='"+dtQuote.Rows[0]["fPrjQuoteID"].ToString()+"' order by fSort");
                    } else {
                        listhouse=bllPrjHouse.GetModelList(" fPrjID='"+_ToMod.fPrjID+"' and (fPrjQuoteID is null or fPrjQuoteID='') order by fSort");
                    }

                    // Joins the house names with commas and then wraps the result in commas; for
                    // example, houses 客厅 and 主卧 give ,客厅,主卧,. With no houses the string stays
                    // empty.
                    foreach(BELVATRA.Model.tblPrjHouse mod in listhouse) {
                        if(!fPrjID.Equals("")) {
                            fPrjID+=",";
                        }
                        fPrjID+=mod.fHouseName;
                    }
                    if(!fPrjID.Equals("")) {
                        fPrjID=","+fPrjID+",";
                    }
                    // Template rows are read with the template header's own project and quote IDs.
                    sql=@" fprjID='"+mod_Formquote1.fPrjID+"' and fPrjQuoteID='"+_PrjQuoteID+"'";

                    List<BELVATRA.Model.tblPrjGoodsQuote> listControlCQ=bllPrjGoodsQuote.GetModelList(sql);
                    foreach(BELVATRA.Model.tblPrjGoodsQuote mControlCQ in listControlCQ) {
                        mControlCQ.fID=Common.Utils.getGUID();
                        mControlCQ.fPrjQuoteID=_ToMod.fPrjQuoteID;
                        mControlCQ.fPrjID=_ToMod.fPrjID;
                        // IndexOf is a plain substring search. With ,客厅,主卧, a row for 主卧 keeps its
                        // name and one for 次卧 is cleared to an empty string, but a name that is
                        // only part of a house name, such as 卧, is also kept. An empty name is
                        // always kept because IndexOf returns 0, and a null name throws, so the
                        // method returns false with the rows already added left in place.
                        if(fPrjID.IndexOf(mControlCQ.fGoodsTypeName)==-1) {
                            mControlCQ.fGoodsTypeName="";
                        }
                        bllPrjGoodsQuote.Add(mControlCQ);
                    }


                }
            } catch {
                return false;
            }
            return true;
        }



        /// <summary>
        /// 获取工程项目费用汇总
        /// </summary>
        /// <returns></returns>
        public DataTable getPrjSum(string _PrjID,string _PrjTypeTag,string _SqlWhere) {
            // Totals the cost and price columns of one project's live items, grouped by project.
            // The result has one row when the project has live items and none otherwise. A blank
            // _PrjID returns null without querying.
            string sStr="";
            DataTable dataTbl=null;
            try {
                if(_PrjID!=null && _PrjID.Trim().Length>0) {
                    sStr=@"SELECT     dbo.tblPrjInfo.fPrjID, SUM(dbo.tblPrjItem.fPrjRGCost) AS fPrjRGCost, SUM(dbo.tblPrjItem.fPrjZCCost) AS fPrjZCCost, SUM(dbo.tblPrjItem.fPrjFCCost) AS fPrjFCCost, 
                      SUM(dbo.tblPrjItem.fPrjSHCost) AS fPrjSHCost, SUM(dbo.tblPrjItem.fPrjJXCost) AS fPrjJXCost, SUM(dbo.tblPrjItem.fPrjMgrPrice) AS fPrjMgrPrice, 
                      SUM(dbo.tblPrjItem.fPrjPriceCost) AS fPrjPriceCost, SUM(dbo.tblPrjItem.fPrjPrice) AS fPrjPrice
FROM         dbo.tblPrjInfo INNER JOIN
                      dbo.tblPrjItem ON dbo.tblPrjInfo.fPrjID = dbo.tblPrjItem.fPrjID
WHERE tblPrjInfo.fSyncRecordStatus>=0 and
                      tblPrjItem.fSyncRecordStatus>=0 and tblPrjInfo.fPrjID='"+_PrjID.Trim()+"' ";
                    // _PrjTypeTag selects the items. 'add' or 'del', in any letter case, adds an
                    // exact match on fPrjTypeTag using the value as given. 'all' adds nothing.
                    // Anything else, including null, keeps only items with an empty or null tag.
                    // Example: null fails both Equals tests, so the untagged filter applies.
                    if("add".Equals(_PrjTypeTag,StringComparison.CurrentCultureIgnoreCase) || "del".Equals(_PrjTypeTag,StringComparison.CurrentCultureIgnoreCase)) {
                        sStr+=" and tblPrjItem.fPrjTypeTag = '"+_PrjTypeTag+"' ";
                    } else if(!"all".Equals(_PrjTypeTag,StringComparison.CurrentCultureIgnoreCase)) {
                        sStr+=" and (tblPrjItem.fPrjTypeTag = '' or  tblPrjItem.fPrjTypeTag is null) ";
                    }
                    if(_SqlWhere!=null && _SqlWhere.Trim().Length>0) {
                        // The fragment is placed before GROUP BY, so it can only add row
                        // conditions, and it must begin with ' and'.
                        sStr+=_SqlWhere;
                    }
                    sStr+=" GROUP BY dbo.tblPrjInfo.fPrjID ";
                    DataSet ds=DBUtility.DbHelperSQL.Query(sStr);
                    dataTbl=ds.Tables[0];
                }
            } catch {
                // Any failure gives null, the same convention as the other list methods.
                dataTbl=null;
            }
            return dataTbl;
        }
    }
}
