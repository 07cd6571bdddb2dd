/*
 * Builds SQL queries that list client records for grid display, joined with client types and
 * projects, and in places with quotes and payments. The grid methods return the first result
 * table, or null when any step throws. They share one pattern: a fixed SELECT, an optional type
 * filter expanded recursively through getTypeIDList, a raw WHERE fragment from the caller, a
 * visibility filter for the login user, then an ORDER BY. getSqlValue escapes only the values this
 * class quotes itself. Deriving from MarshalByRefObject lets an instance be used by reference
 * across application domains.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BELVATRA.IDAL;
using BELVATRA.DBUtility;
using BELVATRA.Model;

namespace BELVATRA.BLL.Manager
{
	/// <summary>
	/// tblClientInfoMgr
	/// </summary>
	public class tblClientInfoMgr:MarshalByRefObject
	{
        /// <summary>
        /// Used only by getTypeIDList, to find the child types of a client type through
        /// fPClientTypeID.
        /// </summary>
        private tblClientType bllType = new tblClientType();
        /// <summary>
        /// Used only by getIdToName, to load a single client record by ID.
        /// </summary>
        private tblClientInfo bllInfo = new tblClientInfo();
        /// <summary>
        /// Supplies the ID list of users in the login user's branch for the "view branch"
        /// visibility filter.
        /// </summary>
        private TWFUserInfoMgr bllUserInfoMgr = new TWFUserInfoMgr();

		public tblClientInfoMgr()
		{}
        
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public System.Data.DataTable getGridList(string _TypeID, string _SqlWhere,BELVATRA.Model.TWFUserInfo _loginUser, bool _blnViewAll, bool _blnViewPart)
        {
            // The result has one row per client and project pair. The inner join to tblClientType
            // drops clients whose type row is missing or has a negative status. The left join to
            // tblPrjInfo keeps clients without a project, with null salesperson and designer
            // columns, and repeats a client that has several projects.
            string strSql = "";
            DataTable myData = null;
            try
            {
                strSql = "SELECT  tblClientInfo.fClientID AS ID, tblClientType.fClientTypeName AS 客户类别, tblClientInfo.fWriteTime AS 录入时间,"
                +@"tblClientInfo.fClientName AS 客户名称, tblClientInfo.fSex AS 称呼,  
                    tblClientInfo.fMobile AS 手机, tblClientInfo.fTel AS 电话, tblClientInfo.fClientFromListName AS 客户来源, 
                    tblClientInfo.fClientStateListName AS 客户状态, tblClientInfo.fAdd AS 地址, tblPrjInfo.fYWUserName AS 业务员,		          
                    tblPrjInfo.fSJSUserName AS 设计师  
                    FROM  tblClientInfo INNER JOIN  tblClientType ON tblClientInfo.fClientTypeID = tblClientType.fClientTypeID  
                    left JOIN  tblPrjInfo ON tblClientInfo.fClientID =tblPrjInfo.fClientID
                    WHERE tblClientInfo.fSyncRecordStatus>=0 and tblClientType.fSyncRecordStatus>=0 ";
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // "KF" is a special value rather than a type ID. It selects every client whose
                    // type has fIsKFCK set to '1' or left null, with no recursion into child
                    // types.
                    if (_TypeID.Equals("KF"))
                    {
                        strSql = strSql + " and (tblClientType.fIsKFCK='1' or tblClientType.fIsKFCK is null)";
                    }
                    else
                    {
                        // 1<>1 is always false, so the filter is made only of the OR terms built
                        // by getTypeIDList. For example, type A with one child type B gives " and
                        // (1<>1 or (tblClientInfo.fClientTypeID = 'A') or
                        // (tblClientInfo.fClientTypeID = 'B') )".
                        strSql = strSql + " and (1<>1 " + this.getTypeIDList(_TypeID) + " )";
                    }
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // The fragment is appended directly after the existing conditions, so it must
                    // start with its own " and ..." and be valid SQL as written.
                    strSql = strSql + _SqlWhere;
                }
                // With _blnViewAll true, no visibility filter is added. Otherwise a row is kept
                // when any of ten user columns matches: the client's fMgrUserID or fWriteUserID,
                // or one of eight project role IDs. A null _loginUser throws here, and the catch
                // then returns null.
                if (!_blnViewAll)
                {//不能看全部
                    if (_blnViewPart)
                    {//能看分公司
                        // The returned list is placed as it is inside each IN (...), so it must
                        // already be a comma-separated list of quoted IDs.
                        string partUserIDList = this.bllUserInfoMgr.getPartUserIDList(_loginUser.fPartID);
                        strSql = strSql + " and (  fMgrUserID in (" + partUserIDList + ") or tblClientInfo.fWriteUserID in (" + partUserIDList + ") or tblPrjInfo.fYWUserID in (" + partUserIDList + ") or tblPrjInfo.fSJSUserID in (" + partUserIDList + ") "
                        + " or tblPrjInfo.fRZZTUserID in (" + partUserIDList + ") or tblPrjInfo.fGoodsMgrID in (" + partUserIDList + ") or tblPrjInfo.fItemMgrID in (" + partUserIDList + ") "
                        + " or tblPrjInfo.fPrjMgrID in (" + partUserIDList + ") or tblPrjInfo.fPrjXJYID in (" + partUserIDList + ") or tblPrjInfo.fSJZLUserID in (" + partUserIDList + "))";
                    }
                    else
                    {//只能看自己
                        // The user ID is escaped so that a quote in it stays inside the string
                        // literal. The same escaped value is repeated in all ten comparisons.
                        string userID = getSqlValue(_loginUser.fUserID);
                        strSql = strSql + " and (  fMgrUserID = ('" + userID + "') or tblClientInfo.fWriteUserID = ('" + userID + "') or tblPrjInfo.fYWUserID = ('" + userID + "') or tblPrjInfo.fSJSUserID = ('" + userID + "') "
                        + " or tblPrjInfo.fRZZTUserID = ('" + userID + "') or tblPrjInfo.fGoodsMgrID = ('" + userID + "') or tblPrjInfo.fItemMgrID = ('" + userID + "') "
                        + " or tblPrjInfo.fPrjMgrID = ('" + userID + "') or tblPrjInfo.fPrjXJYID = ('" + userID + "') or tblPrjInfo.fSJZLUserID = ('" + userID + "'))";
                    }
                }
                strSql = strSql + " order by tblClientInfo.fWriteTime desc";
                DataSet tempSet = DbHelperSQL.Query(strSql);
                myData = tempSet.Tables[0];
            }
            catch
            {
                // Any failure, whether building the SQL, fetching the branch list or running the
                // query, gives null rather than an exception. Callers must check for null.
                myData = null;
            }
            return myData;
        }

        #region 结单管理专用
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public System.Data.DataTable getGridListData(string _TypeID, string _SqlWhere, BELVATRA.Model.TWFUserInfo _loginUser, bool _blnViewAll, bool _blnViewPart)
        {
            // The WHERE clause filters only on the client's own status. Type, project and quote
            // rows are filtered inside their LEFT JOIN conditions, so a client with no valid type
            // or project is still listed, with nulls in those columns. Only the quote with
            // fquotetypeid 'item' is joined.
            string strSql = "";
            DataTable myData = null;
            try
            {
                // 收款合计 adds type '1' other charges for the project to the client's incoming money
                // not tied to a project charge, and ISNULL turns "no rows" into 0. 未收款 is the
                // signed amount minus that total. For example, signed 100000, charges 5000 and
                // money in 60000 give 65000 and 35000. The paid and unpaid columns are built the
                // same way from types '0' and '2' and from outgoing money. With no quote row, the
                // remaining amount is null.
                strSql = "SELECT  tblClientInfo.fClientID AS ID, tblClientType.fClientTypeName AS 客户类别,"
                +@"
                    convert(varchar(30),convert(datetime,tblClientInfo.fWriteTime,0),120) AS 录入时间,
                    tblClientInfo.fClientName AS 客户名称, tblClientInfo.fSex AS 称呼, tblClientInfo.fClientZH AS 客户账号, 
                    tblClientInfo.fMobile AS 手机, tblClientInfo.fTel AS 电话, tblClientInfo.fClientFromListName AS 客户来源, 
                    tblClientInfo.fClientStateListName 
                    +(case when tblClientInfo.fIsYL='1' then '（自动游离）'  when tblClientInfo.fIsYL='2' then '（已转入游离）'  
                    when tblClientInfo.fIsYL='3' then '（转死单审核）'   when tblClientInfo.fIsYL='4' then '(已转入无效)'  
                    when tblClientInfo.fIsYL='5' then '（已转入死单）' else '' end ) as 客户状态, 

                        tblprjquote.fQDMoney as 签单金额,
            isnull((select sum(fMoney) from tblPrjOtherCharge where fSyncRecordStatus>=0
            and tblPrjOtherCharge.fPrjID=tblPrjInfo.fprjid and tblPrjOtherCharge.fType ='1'),0)+
            
            isnull((select sum(fInMoney) from tblMoneyInOut where fSyncRecordStatus>=0
            and tblMoneyInOut.fClientID=tblPrjInfo.fClientID and 
            (tblMoneyInOut.fPrjChargeID is null or tblMoneyInOut.fPrjChargeID='')),0) as 收款合计,
            
            (tblprjquote.fQDMoney - (isnull((select sum(fMoney) from tblPrjOtherCharge where fSyncRecordStatus>=0
            and tblPrjOtherCharge.fPrjID=tblPrjInfo.fprjid and tblPrjOtherCharge.fType ='1'),0)+
            
            isnull((select sum(fInMoney) from tblMoneyInOut where fSyncRecordStatus>=0
            and tblMoneyInOut.fClientID=tblPrjInfo.fClientID and 
            (tblMoneyInOut.fPrjChargeID is null or tblMoneyInOut.fPrjChargeID='')),0)))as 未收款,
            
             tblprjquote.fFbPrice as 发包金额,
            isnull((select sum(fMoney) from tblPrjOtherCharge where fSyncRecordStatus>=0
            and tblPrjOtherCharge.fPrjID=tblPrjInfo.fprjid and tblPrjOtherCharge.fType in ('0','2')),0)+
            
            isnull((select sum(fOutMoney) from tblMoneyInOut where fSyncRecordStatus>=0
            and tblMoneyInOut.fClientID=tblPrjInfo.fClientID and 
            (tblMoneyInOut.fPrjChargeID is null or tblMoneyInOut.fPrjChargeID='')),0)  as 付款合计,
            
            (tblprjquote.fFbPrice - (isnull((select sum(fMoney) from tblPrjOtherCharge where fSyncRecordStatus>=0
            and tblPrjOtherCharge.fPrjID=tblPrjInfo.fprjid and tblPrjOtherCharge.fType in ('0','2')),0)+
            
            isnull((select sum(fOutMoney) from tblMoneyInOut where fSyncRecordStatus>=0
            and tblMoneyInOut.fClientID=tblPrjInfo.fClientID and 
            (tblMoneyInOut.fPrjChargeID is null or tblMoneyInOut.fPrjChargeID='')),0))) as 未付款,


                    tblPrjInfo.fLPName AS 楼盘,tblClientInfo.fAdd AS 地址,  tblPrjInfo.fYWUserName AS 业务员,		          
                    tblPrjInfo.fSJSUserName AS 设计师,
                    tblPrjInfo.fSJZLUserName AS 设计助理,
                    tblPrjInfo.fRZZTUserName as 软装设计师,
                    tblPrjInfo.fGoodsMgrName as 主材员,
                    tblPrjInfo.fItemMgrName AS 项目经理, 
                    tblPrjInfo.fPrjMgrName as 工程监理,tblClientInfo.fKindName as 客户种类,
                    tblPrjInfo.fPrjXJY as 巡查监理, tblClientType.fBgColor as BGCOLOR 
                    FROM  tblClientInfo 
LEFT JOIN  tblClientType ON tblClientInfo.fClientTypeID = tblClientType.fClientTypeID and tblClientType.fSyncRecordStatus>=0 
LEFT JOIN  tblPrjInfo ON tblClientInfo.fClientID =tblPrjInfo.fClientID and tblPrjInfo.fSyncRecordStatus>=0 
left join tblprjquote on tblprjquote.fprjid=tblPrjInfo.fprjid and tblprjquote.fSyncRecordStatus>=0  
and tblprjquote.fquotetypeid='item'
                    WHERE tblClientInfo.fSyncRecordStatus>=0 ";
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // Unlike getGridList, "KF" gets no special handling here; every non-empty
                    // value is expanded as a type ID.
                    strSql = strSql + " and (1<>1 " + this.getTypeIDList(_TypeID) + " )";                    
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSql = strSql + _SqlWhere;
                }
                if (!_blnViewAll)
                {//不能看全部
                    if (_blnViewPart)
                    {//能看分公司
                        string partUserIDList = this.bllUserInfoMgr.getPartUserIDList(_loginUser.fPartID);
                        strSql = strSql + " and (  fMgrUserID in (" + partUserIDList + ") or tblClientInfo.fWriteUserID in (" + partUserIDList + ") or tblPrjInfo.fYWUserID in (" + partUserIDList + ") or tblPrjInfo.fSJSUserID in (" + partUserIDList + ") "
                        + " or tblPrjInfo.fRZZTUserID in (" + partUserIDList + ") or tblPrjInfo.fGoodsMgrID in (" + partUserIDList + ") or tblPrjInfo.fItemMgrID in (" + partUserIDList + ") "
                        + " or tblPrjInfo.fPrjMgrID in (" + partUserIDList + ") or tblPrjInfo.fPrjXJYID in (" + partUserIDList + ") or tblPrjInfo.fSJZLUserID in (" + partUserIDList + "))";
                    }
                    else
                    {//只能看自己
                        string userID = getSqlValue(_loginUser.fUserID);
                        strSql = strSql + " and (  fMgrUserID = ('" + userID + "') or tblClientInfo.fWriteUserID = ('" + userID + "') or tblPrjInfo.fYWUserID = ('" + userID + "') or tblPrjInfo.fSJSUserID = ('" + userID + "') "
                        + " or tblPrjInfo.fRZZTUserID = ('" + userID + "') or tblPrjInfo.fGoodsMgrID = ('" + userID + "') or tblPrjInfo.fItemMgrID = ('" + userID + "') "
                        + " or tblPrjInfo.fPrjMgrID = ('" + userID + "') or tblPrjInfo.fPrjXJYID = ('" + userID + "') or tblPrjInfo.fSJZLUserID = ('" + userID + "'))";
                    }
                }
                // 录入时间 is the write time formatted with style 120 (yyyy-mm-dd hh:mi:ss). This
                // fixed-width text sorts in the same order as the times it came from.
                strSql = strSql + " order by 录入时间 DESC";
                DataSet tempSet = DbHelperSQL.Query(strSql);
                myData = tempSet.Tables[0];
            }
            catch
            {
                myData = null;
            }
            return myData;
        }
        #endregion  结单管理专用

        #region 我的客户查询专用

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public System.Data.DataTable getMyGridList(string sqlDate1,string sqlDate, string _SqlWhere,string _Sort)
        {
            // Empty status arguments select the first branch of the full overload: no status
            // filter, and a left join that keeps clients without projects.
            return this.getMyGridList(sqlDate1,sqlDate, _SqlWhere, _Sort,"","");
        }

        /// <summary>
        /// sqlDate1 is spliced into the select list ahead of the fixed columns, so it must be empty
        /// or end with a comma. For the "YW" and "SJS" sorts it must define a column aliased 接单时间,
        /// or the query fails and null is returned.
        /// </summary>
        public System.Data.DataTable getMyGridList(string sqlDate1, string sqlDate, string _SqlWhere, string _Sort,string 
            cxkhzt,string cxkhztname)
        {
            string strSql = "";
            DataTable myData = null;
            try
            {
                strSql = "SELECT tblClientInfo.fClientID AS ID,tblPrjInfo.fPrjID AS PrjID,"
                +@"
                   "+sqlDate1+@" 
                  convert(varchar(30),convert(datetime,tblClientInfo.fWriteTime,0),23) as 判断录入时间,
                  tblClientInfo.fClientName AS 客户名称, 
                  tblPrjInfo.fLPID, 
                  tblPrjInfo.fLPName AS 楼盘,
                  tblPrjInfo.fHXName AS 户型, 
                  tblPrjInfo.fArea AS 面积, 
                  tblClientInfo.fMobile AS 手机,
                  tblClientInfo.fTel AS 电话,
                  tblClientInfo.fIsYL AS 是否游离,
                  tblClientInfo.fQQ AS QQ, 
                  tblClientInfo.fAdd AS 地址,
                  tblClientInfo.fClientFromListName AS 客户来源,
                  tblClientInfo.fClientStateListName+(case when fIsYL='1' then '（自动游离）'  when fIsYL='2' then '（已转入游离）'  when fIsYL='3' then '（转死单审核）'   when fIsYL='4' then '(已转入无效)'  when fIsYL='5' then '（已转入死单）' else '' end ) as 客户状态,
                  tblPrjInfo.fYWUserID, 
                  tblPrjInfo.fYWUserName AS 业务员,
		          tblPrjInfo.fSJSUserID, 
                  tblPrjInfo.fSJSUserName AS 设计师,
		          tblPrjInfo.fRZSJSUserID, 
                  tblPrjInfo.fRZSJSUserName AS 软装设计师,
                  tblPrjInfo.fKFUserID,
                  tblPrjInfo.fKFUserName AS 客服,

                  tblPrjInfo.fUNZTUserID, 
                  tblPrjInfo.fUNZTUserName AS UN制图师,
		          tblPrjInfo.fRZZTUserID, 
                  tblPrjInfo.fRZZTUserName AS 软装制图师,
		          tblPrjInfo.fSCZTUserID, 
                  tblPrjInfo.fSCZTUserName AS 三寸制图师,
                 " 
                +@"
                 tblClientInfo.fWriteUserName AS 录入人,
                 tblClientInfo.fTxt AS 备注";
                
                
                // An empty cxkhzt adds no status filter. "STATE_1" and "STATE_2" are matched
                // against the client state ID. Any other value is matched against the quote's
                // fYWStateListID, with inner joins that drop clients lacking a project or quote.
                // In both filtered branches, a client in state CURRENTSTATE_03 is also kept when
                // its state name equals cxkhztname. The project branch uses the 'item' quote, or
                // the 'zc' quote when the project has no live 'item' quote. A null cxkhzt throws
                // and yields null.
                if (cxkhzt.Equals(""))
                {
                    strSql = strSql + " FROM dbo.tblClientInfo left JOIN"
                  + @" tblPrjInfo ON tblClientInfo.fClientID =tblPrjInfo.fClientID" 
                  +" where tblClientInfo.fSyncRecordStatus>=0  ";
                }
                else if (cxkhzt.Equals("STATE_1") || cxkhzt.Equals("STATE_2"))
                {
                    //客户状态
                    strSql = strSql +" FROM dbo.tblClientInfo left JOIN"
                  + @" tblPrjInfo ON tblClientInfo.fClientID =tblPrjInfo.fClientID" 
                  + @" where tblClientInfo.fSyncRecordStatus>=0  and (tblClientInfo.fClientStateListID='" + getSqlValue(cxkhzt) + @"' 
                  or (tblClientInfo.fClientStateListID='CURRENTSTATE_03' and tblClientInfo.fClientStateListName='" + getSqlValue(cxkhztname) + "'))";
                }
                else
                {
                    //项目状态
                    strSql = strSql + " FROM dbo.tblClientInfo inner JOIN"
                  + @" tblPrjInfo ON tblClientInfo.fClientID =tblPrjInfo.fClientID" 
                  + @" inner JOIN tblPrjQuote on tblPrjQuote.fPrjID=tblPrjInfo.fPrjID     
                  where tblClientInfo.fSyncRecordStatus>=0  and tblPrjInfo.fSyncRecordStatus>=0
                  and tblPrjQuote.fSyncRecordStatus>=0 and (tblPrjQuote.fYWStateListID='" + getSqlValue(cxkhzt) + @"'
                   or (tblClientInfo.fClientStateListID='CURRENTSTATE_03' and tblClientInfo.fClientStateListName='" + getSqlValue(cxkhztname) + @"'))
                     and (tblPrjQuote.fQuoteTypeID='item' 
                   or ( fQuoteTypeID='zc' and tblPrjInfo.fPrjID not in 
                   (select fPrjID from tblPrjQuote where fSyncRecordStatus>-1 
                    and fQuoteTypeID='item' ))) and tblClientInfo.fSyncRecordStatus>-1 ";
                }
                // Appended after the branch's WHERE conditions, so the fragment must begin with "
                // and".
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSql = strSql + _SqlWhere;
                }
                // "LR" and any unrecognised value both sort by write time. "YW" and "SJS" both
                // sort by the 接单时间 alias, which only sqlDate1 can supply. A null _Sort throws and
                // the method returns null.
                if (_Sort.Equals("LR"))
                {
                    strSql = strSql + " order by tblClientInfo.fWriteTime desc";
                }else if (_Sort.Equals("YW"))
                {
                    strSql = strSql + " order by 接单时间 desc";
                }
                else if (_Sort.Equals("SJS"))
                {
                    strSql = strSql + " order by 接单时间 desc";
                }
                else
                {
                    strSql = strSql + " order by tblClientInfo.fWriteTime desc";
                }
                DataSet tempSet = DbHelperSQL.Query(strSql);
                myData = tempSet.Tables[0];
            }
            catch
            {
                myData = null;
            }
            return myData;
        }
        #endregion  我的客户查询专用

        /// <summary>
        /// 获得类别的ID串
        /// </summary>
        /// <param name="_TypeID">类别ID</param>
        /// <returns></returns>
        private string getTypeIDList(string _TypeID)
        {
            // Returns a string of " or (...)" terms, one for this type and one for each descendant
            // reached through fPClientTypeID, meant to follow "1<>1". An empty or null ID returns
            // "". If the child lookup throws, the term for this type is still returned.
            string strList = "";
            try
            {
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    string typeID = getSqlValue(_TypeID);
                    strList = " or (tblClientInfo.fClientTypeID = '" + typeID + "') ";
                    // Each recursive call escapes its own ID before quoting it, and swallows its
                    // own failures.
                    List<BELVATRA.Model.tblClientType> typeList = this.bllType.GetModelList(" fPClientTypeID='" + typeID + "' ");
                    foreach (BELVATRA.Model.tblClientType model in typeList)
                    {
                        strList += getTypeIDList(model.fClientTypeID);
                    }
                }
            }
            catch
            { }
            return strList;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="_Value"></param>
        /// <returns></returns>
        private static string getSqlValue(string _Value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal; for
            // example a'b becomes a''b. A null input stays null, which concatenates as an empty
            // string.
            return _Value == null ? null : _Value.Replace("'", "''");
        }

        /// <summary>
        /// 转换为名称
        /// </summary>
        /// <param name="_ID"></param>
        /// <returns></returns>
        public string getIdToName(string _ID)
        {
            // Returns the client name for the ID. It returns "" for a blank ID, a missing record
            // or any failure, so callers cannot tell these cases apart.
            string myName = "";
            try
            {
                if (_ID != null && _ID.Trim().Length > 0)
                {
                    BELVATRA.Model.tblClientInfo model = this.bllInfo.GetModel(_ID);
                    if (model != null)
                    {
                        myName = model.fClientName;
                    }
                }
            }
            catch
            { }
            return myName;
        }

        /// <summary>
        /// 执行执行数据库的语句
        /// </summary>
        /// <param name="sqlList">SQL语句列表</param>
        /// <returns></returns>
        public bool ExecuteSqlTran(List<string> sqlList)
        {
            // Runs every statement through DbHelperSQL.ExecuteSqlTran. The method returns true
            // only when that call returns a positive value. An empty list returns false without
            // touching the database, and a null list throws inside the try and also returns false.
            bool myResult = false;
            try
            {
                if (sqlList.Count > 0)
                {
                    if (DbHelperSQL.ExecuteSqlTran(sqlList) > 0)
                    {
                        myResult = true;
                    }
                    else
                    {
                        myResult = false;
                    }
                }
            }
            catch
            {
                myResult = false;
            }
            return myResult;
        }

        #region UN3DMax开单监理年度客户统计

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public System.Data.DataTable getUNClient(string _where, string _file, string _file2)
        {
            // Only clients with at least one project are listed, because the join is inner, and
            // each client and project pair is a row. _file is spliced before 客户名称, so it must be
            // empty or end with a comma. _file2 follows a trailing comma and precedes "from", so
            // it must add at least one column and end without a comma.
            DataTable myData = null;
            try
            {
                string strSql = @"select tblClientInfo.fClientID AS ClientID,  
				                    tblPrjInfo.fPrjID as PrjID,
                                    tblPrjInfo.fUNZTLJ as 'UN图纸路径',
                                    tblPrjInfo.fRZZTLJ as '软装图纸路径',
                                    tblPrjInfo.fSCZTLJ as '三寸图纸路径',"
                                    + _file + @"
                                    tblClientInfo.fClientName AS 客户名称, 
                                    tblClientInfo.fMobile AS 手机,
                                    tblPrjInfo.fLPName as 楼盘, 
                                    tblPrjInfo.fHXName as 户型, 
                                    tblPrjInfo.fArea as 面积,
                                    tblClientInfo.fAdd AS 地址,
                                    tblPrjInfo.fYWUserName AS 业务员,
                                    tblPrjInfo.fSJSUserName AS 设计师,
                                    tblPrjInfo.fRZSJSUserName AS 软装设计师,
                                    tblPrjInfo.fUNZTUserName AS UN制图师,
                                    tblPrjInfo.fRZZTUserName AS 软装制图师,
                                    tblPrjInfo.fSCZTUserName AS 三寸制图师,"
                                    + _file2 + @"
                    from tblclientinfo inner join tblPrjInfo on tblPrjInfo.fClientID = tblClientInfo.fClientID 
                    where 1=1";
                // The WHERE fragment and the ORDER BY are added only when _where is longer than
                // one character after trimming. The sort needs a 接单时间 alias from _file or _file2.
                // A null _where throws, and the catch returns null.
                if (_where.Trim().Length > 1)
                {
                    strSql = strSql + " and " + _where +" order by 接单时间 desc";
                }

                DataSet tempSet = DbHelperSQL.Query(strSql);
                myData = tempSet.Tables[0];
            }
            catch
            {
                myData = null;
            }
            return myData;
        }
        #endregion UN3DMax开单监理年度客户统计
    }
        
}
