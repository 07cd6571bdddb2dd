/*
 * Builds SQL text for client-appointment list screens and for a batch job that sets fIsYL to '1'
 * on clients whose appointment deadline has passed, posting a system message to their salesperson
 * and designer. Each list method starts from a fixed SELECT ending in a WHERE clause, appends the
 * caller's condition fragment as written, adds an ORDER BY, and returns the first table. Any
 * exception makes a list method return null. LoadYL reads its day limit from a tblList row before
 * anything else, then collects all per-client updates and message inserts into one SQL batch that
 * it executes at the end.
 */
using System;
using System.Data;
using BELVATRA.DBUtility;//Please add references
using BELVATRA.Common;
namespace BELVATRA.BLL.Manager
{
    public class tblClientYYMgr:MarshalByRefObject
    {
        tblClientYYList bllType = new tblClientYYList();
        public tblClientYYMgr()
        {
            
        }
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling apostrophes, so ab'c
        /// becomes ab''c. Null becomes an empty string.
        /// </summary>
        private static string SqlStr(string _Value)
        {
            return _Value == null ? "" : _Value.Replace("'", "''");
        }
        /// <summary>
        /// 根据条件,获取数据。
        /// 进度跟踪界面。
        /// </summary>
        public DataTable getMyGridList(string _SqlWhere)
        {
            string SqlText = "";
            DataTable myTable = null;
            try
            {
                // Yields one row per appointment record joined to its client and project, so a
                // client with three appointments and one project appears three times. The
                // correlated subqueries repeat that client's latest fThisYYDay+fThisYYTime pair,
                // latest fYYDay+fYYTime pair, and a count of its active appointments that have
                // fIsUpdate other than '9', fYYType null or 0, and a non-empty fYYMero.
                SqlText = @"SELECT tblClientYYList.fID AS ID,tblClientYYList.fClientID AS ClientID,
                        tblPrjInfo.fPrjID AS PrjID,
(select top 1 fThisYYDay+' '+fThisYYTime from tblClientYYList YY where YY.fClientID=tblClientYYList.fClientID order by fThisYYDay DESC, fThisYYTime DESC) AS 最后预约时间,
(select top 1 fYYDay+' '+fYYTime from tblClientYYList YY where YY.fClientID=tblClientYYList.fClientID order by fYYDay DESC, fYYTime DESC) AS 最后下次预约时间,
(tblClientYYList.fYYDay+' '+tblClientYYList.fYYTime ) AS 下次预约时间,
                        (select count(fid) from tblClientYYList AS YY
                        where fclientid= tblClientInfo.fClientID and  fIsUpdate<>'9' and (YY.fYYType is null or YY.fYYType=0 )
                        and  fsyncrecordstatus >=0 and convert(varchar(8000), YY.fYYMero) is not null and convert(varchar(8000), YY.fYYMero) <> '') AS 预约次数,
                        tblClientYYList.fYYTime AS 时间, tblClientInfo.fClientName AS 客户名称,
                        tblPrjInfo.fLPName AS 楼盘,tblPrjInfo.fHXName AS 户型,
                        tblPrjInfo.fArea AS 面积,tblClientInfo.fMobile AS 手机,
                        tblClientInfo.fTel AS 电话,tblClientInfo.fQQ AS QQ,
                        tblPrjInfo.fYWUserName AS 业务员,tblPrjInfo.fYWUserID AS 业务员ID,
                        tblPrjInfo.fSJSUserName AS 设计师,tblPrjInfo.fSJSUserID AS 设计师ID,
                        tblPrjInfo.fSJZLUserName AS 设计助理,
                        tblClientInfo.fClientStateListName AS 状态,tblClientYYList.fIsNew,
                        tblClientYYList.fUserID AS UserID ,tblClientInfo.fWriteUserName AS 录入人 
                         FROM tblClientYYList 
                        INNER JOIN tblClientInfo ON tblClientYYList.fClientID = tblClientInfo.fClientID 
                        INNER JOIN tblPrjInfo ON TblPrjInfo.fClientID=tblClientInfo.fClientID
                        where tblClientYYList.fSyncRecordStatus>=0 and tblClientInfo.fSyncRecordStatus>=0 and
                        tblPrjInfo.fSyncRecordStatus>=0 ";
                // The fragment is inserted directly after the last WHERE condition, so it must
                // begin with a connector such as ' and '. A null or blank fragment adds nothing.
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    SqlText += _SqlWhere;

                }
                // Sorting is on the concatenated day-and-time string, so the order is textual. It
                // is chronological only when both parts use fixed-width formats.
                SqlText += " order by 最后预约时间";
                DataSet myDataSet = DbHelperSQL.Query(SqlText);
                // Any exception, whether from building, querying or indexing the DataSet, lands in
                // the catch and returns null.
                myTable = myDataSet.Tables[0];
                return myTable;
            }
            catch 
            {
                myTable = null;
                return null;
            }
        }
        /// <summary>
        /// 获取待接列表
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getWaitGridList(string _SqlWhere)
        {
            string SqlText = "";
            DataTable myTable = null;
            try
            {
                // Lists one row per client-project pair with fIsYL='0', with both records active.
                // The appointment table is not involved here, unlike getMyGridList.
                SqlText = @"SELECT tblClientInfo.fClientID AS ClientID,  tblPrjInfo.fPrjID as PrjID, 
                 tblPrjInfo.fSJSDateTime AS 接单时间,
                 tblClientInfo.fClientName AS 客户名称, 
                 tblPrjInfo.fLPName as 楼盘, 
                 tblPrjInfo.fHXName as 户型, 
                 tblPrjInfo.fArea as 面积,
                 tblPrjInfo.fYWUserName AS 业务员,
                 tblPrjInfo.fSJZLUserName AS 设计助理,
                 tblClientInfo.fAdd AS 地址
                 FROM tblClientInfo INNER JOIN
                 tblPrjInfo ON 
                 tblPrjInfo.fClientID = tblClientInfo.fClientID 
                 where tblClientInfo.fSyncRecordStatus>=0 and tblPrjInfo.fSyncRecordStatus>=0 and tblClientInfo.fIsYL='0'";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    SqlText += _SqlWhere;

                }
                // The order is the project's fSJSDateTime, ascending.
                SqlText += " order by tblPrjInfo.fSJSDateTime";
                DataSet myDataSet = DbHelperSQL.Query(SqlText);
                myTable = myDataSet.Tables[0];
                return myTable;
            }
            catch
            {
                myTable = null;
                return null;
            }
        }
        /// <summary>
        /// 获取人装待接列表
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getRZWaitGridList(string _SqlWhere)
        {
            string SqlText = "";
            DataTable myTable = null;
            try
            {
                // Unlike getWaitGridList, there is no active-record or fIsYL filter. The 1=1 only
                // gives the caller's ' and ...' fragment something to attach to, so all filtering
                // comes from _SqlWhere.
                SqlText = @"SELECT tblClientInfo.fClientID AS ClientID,  tblPrjInfo.fPrjID as PrjID, 
                 tblPrjInfo.fRZSJSDateTime AS 接单时间,
                 tblClientInfo.fClientName AS 客户名称, 
                 tblPrjInfo.fLPName as 楼盘, 
                 tblPrjInfo.fHXName as 户型, 
                 tblPrjInfo.fArea as 面积,
                 tblPrjInfo.fYWUserName AS 业务员,
                 tblClientInfo.fAdd AS 地址
                 FROM tblClientInfo INNER JOIN
                 tblPrjInfo ON 
                 tblPrjInfo.fClientID = tblClientInfo.fClientID 
                 where 1=1";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    SqlText += _SqlWhere;

                }
                // Orders by the alias for fRZSJSDateTime; SQL Server accepts a select-list alias
                // in ORDER BY.
                SqlText += " order by 接单时间";
                DataSet myDataSet = DbHelperSQL.Query(SqlText);
                myTable = myDataSet.Tables[0];
                return myTable;
            }
            catch
            {
                myTable = null;
                return null;
            }
        }
        /// <summary>
        /// 根据用户id，得到对应的角色名称
        /// </summary>
        public DataTable getRoleName(string _SqlWhere)
        {
            DataTable myDataTable = null;
            try
            {
                // Here _SqlWhere is a user ID, not a condition. It is escaped with SqlStr and
                // matched against fuserid, giving the names and IDs of that user's active roles.
                string sql = "select TWFRole.fRoleName as 名称, \r\n                                TWFRole.FroleID as ID\r\n                                from TWFUserRole \r\n                                inner join TWFRole ON TWFUserRole.FroleID=TWFRole.fRoleID \r\n                                WHERE TWFUserRole.fSyncRecordStatus>=0 and TWFRole.fSyncRecordStatus>=0\r\n                                and fuserid='" + SqlStr(_SqlWhere) + "'";
                DataSet myDataSet = DbHelperSQL.Query(sql);
                myDataTable = myDataSet.Tables[0];
                return myDataTable;

            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 将超过配置天数未预约的客户转为游离客户。
        /// </summary>
        public void LoadYL(int _SC_SALE_AUTO_YL_DAY)
        {
            // The parameter never survives: it is replaced by fTag from the Client_YYTime row when
            // fTag_1 is '1'. The method returns without changes when that row is missing, when
            // fTag_1 is anything else, or when ObjToInt falls back to its -100 default.
            try
            {
                DateTime Now;
                // Formatting and reparsing drops the milliseconds, so Now is whole seconds for the
                // deadline comparison below.
                Now = System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                //_SC_SALE_AUTO_YL_DAY配置
                string SqlText = "";
                SqlText = @"select fTag,fTag_1 from tblList where fListID='Client_YYTime'";
                // The second statement returns at most 200 distinct active clients in STATE_1,
                // STATE_2 or STATE_3 with fIsYL='0' and a salesperson name. Each row carries three
                // times: the last appointment time (only fisnew=1 rows), the latest write time of
                // a salesperson assignment (fYYRLX 0 or null), and that of a designer assignment
                // (fYYRLX=1).
                SqlText += @" SELECT distinct top 200 tblClientYYList.fClientID AS 客户ID,
tblPrjInfo.fPrjID AS PrjID,
(select top 1 fThisYYDay+' '+fThisYYTime from tblClientYYList YY where YY.fClientID=tblClientYYList.fClientID and YY.fisnew=1
order by fThisYYDay DESC, fThisYYTime DESC) AS 最后预约时间,
(select top 1 fWriteTime from tblClientYYList YY where YY.fClientID=tblClientYYList.fClientID 
and (YY.fYYRLX=0 or YY.fYYRLX is null) 
order by fWriteTime DESC) AS 业务员指派日期,
(select top 1 fWriteTime from tblClientYYList YY where YY.fClientID=tblClientYYList.fClientID 
and YY.fYYRLX=1 
order by fWriteTime DESC) AS 设计师指派日期,
tblPrjInfo.fYWUserName AS 业务员,tblPrjInfo.fYWUserID AS 业务员ID,
tblPrjInfo.fSJSUserName AS 设计师,tblPrjInfo.fSJSUserID AS 设计师ID,
 tblClientInfo.fClientName AS 客户姓名
FROM tblClientYYList 
INNER JOIN tblClientInfo ON tblClientYYList.fClientID = tblClientInfo.fClientID 
INNER JOIN tblPrjInfo ON TblPrjInfo.fClientID=tblClientInfo.fClientID
where tblClientYYList.fSyncRecordStatus>=0 and tblClientInfo.fSyncRecordStatus>=0 and
tblPrjInfo.fSyncRecordStatus>=0  and tblPrjInfo.fYWUserName <> '' and tblPrjInfo.fYWUserName is not null 
and (tblClientInfo.fClientStateListID='STATE_1'or tblClientInfo.fClientStateListID='STATE_2' 
or tblClientInfo.fClientStateListID='STATE_3')  and tblClientInfo.fIsYL='0' 
order by 最后预约时间 ";
                DataSet ds = DBUtility.DbHelperSQL.Query(SqlText);
                DataTable dt;
                // Tables[0] is the configuration row, and it decides whether the job runs at all
                // before any client row is looked at.
                dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (Utils.ObjToStr(dt.Rows[0]["fTag_1"],"").Equals("1"))
                    {
                        _SC_SALE_AUTO_YL_DAY = Utils.ObjToInt(dt.Rows[0]["fTag"],-100);//配置天数
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
                if (_SC_SALE_AUTO_YL_DAY.Equals(-100))
                {
                    return;
                }
                DataTable myDataTable;
                myDataTable = null;
                // Tables[1] holds the candidate clients from the second statement of the batch.
                myDataTable = ds.Tables[1];
                if (myDataTable != null && myDataTable.Rows.Count > 0)
                {
                    Model.tblMsg model = null;
                    DateTime dtLastDate = DateTime.Now;
                    model = null;
                    SqlText = "";
                    // Each client's deadline is the first available of three times plus the
                    // configured days: last appointment, then salesperson assignment, then
                    // designer assignment. With 30 days, a last appointment 31 days ago gives a
                    // deadline one day past, so the client is converted; one 29 days ago leaves
                    // the client untouched.
                    for (int i = 0; i < myDataTable.Rows.Count; i++)
                    {
                        // A NULL cell is DBNull, whose ToString is empty, so the emptiness test is
                        // what moves the check on to the next date column.
                        if (myDataTable.Rows[i]["最后预约时间"] != null && !myDataTable.Rows[i]["最后预约时间"].ToString().Trim().Equals(""))
                        {

                            dtLastDate = System.Convert.ToDateTime(myDataTable.Rows[i]["最后预约时间"].ToString());
                            dtLastDate = dtLastDate.AddDays(_SC_SALE_AUTO_YL_DAY);
                        }
                        else if (myDataTable.Rows[i]["业务员指派日期"] != null && !myDataTable.Rows[i]["业务员指派日期"].ToString().Trim().Equals(""))
                        {
                            dtLastDate = System.Convert.ToDateTime(myDataTable.Rows[i]["业务员指派日期"].ToString());
                            dtLastDate = dtLastDate.AddDays(_SC_SALE_AUTO_YL_DAY);
                        }
                        else if (myDataTable.Rows[i]["设计师指派日期"] != null && !myDataTable.Rows[i]["设计师指派日期"].ToString().Trim().Equals(""))
                        {
                            dtLastDate = System.Convert.ToDateTime(myDataTable.Rows[i]["设计师指派日期"].ToString());
                            dtLastDate = dtLastDate.AddDays(_SC_SALE_AUTO_YL_DAY);
                        }
                        else
                        {
                            // A client with none of the three dates gets a deadline one day before
                            // now, so it is always converted.
                            dtLastDate = System.DateTime.Now.AddDays(-1);
                        }
                        // The comparison is strict, so a deadline equal to the truncated Now is
                        // not yet converted.
                        if (dtLastDate < Now)
                        {
                            // Sets fIsYL='1' on the client and resets all of its appointment rows
                            // to fIsNew='0', fIsUpdate='1', both stamped with the current modify
                            // time. Those rows then no longer count as the last appointment in the
                            // query above.
                            SqlText += " update tblClientinfo set fIsYL='1',fSyncLastModifyDate='" + Utils.GetDateTimeF() +
                                                                "' where fClientID='" + SqlStr(myDataTable.Rows[i]["客户ID"].ToString()) + "'";
                            SqlText += " update tblClientYYList set fIsNew='0',fIsUpdate='1',fSyncLastModifyDate='" + Utils.GetDateTimeF() +
                                                                "' where fClientID='" + SqlStr(myDataTable.Rows[i]["客户ID"].ToString()) + "'";
                            // One message model is built per converted client and reused for both
                            // recipients. Only fMsgID, fUserID and fUserName change between the
                            // two inserts, and each insert gets its own GUID.
                            model = new Model.tblMsg();
                            model.fMsgTypeListID = "001";//系统消息
                            model.fMsgTypeListName = "系统消息";
                            model.fFromID = myDataTable.Rows[i]["客户ID"].ToString();
                            model.fBoxListID = "801_01";
                            // The text carries the configured day count and the client name. The
                            // name goes through SqlStr when the insert is built.
                            model.fBody = "您已经至少"+_SC_SALE_AUTO_YL_DAY.ToString()+"天没有对“"+myDataTable.Rows[i]["客户姓名"].ToString()+"”客户进行预约了，该客户将自动转为游离客户！";
                            model.fSubject = "客户自动转游离";
                            model.fSendTime = Utils.GetDateTime();
                            model.fMailFromEmail = "system";
                            model.fMailFromUserName = "系统";
                            model.fAlertNumber = 0;
                            //通知业务员
                            if (myDataTable.Rows[i]["业务员ID"] != null && !myDataTable.Rows[i]["业务员ID"].ToString().Equals(""))
                            {
                                // A salesperson message is queued only when the salesperson ID is
                                // non-empty, and the designer block below follows the same rule.
                                // So a converted client produces zero, one or two messages.
                                model.fMsgID = Utils.getGUID();
                                model.fUserID = myDataTable.Rows[i]["业务员ID"].ToString();
                                model.fUserName = myDataTable.Rows[i]["业务员"].ToString();
                                // fSyncRecordStatus is written as 1 and fAlertNumber as a quoted
                                // 0. Values taken from row data pass through SqlStr, while the
                                // fixed strings go in as they are.
                                SqlText = SqlText + " insert tblMsg (fMsgID,fMsgTypeListID,fMsgTypeListName,\r\n                                                    fFromID,fBoxListID,fBody,\r\n                                                    fSubject,fSendTime,fUserID,\r\n                                                    fUserName,fMailFromEmail,fMailFromUserName,\r\n                                                    fAlertNumber,fSyncLastModifyDate,fSyncRecordStatus) values ('"
                                    + model.fMsgID + "','" + model.fMsgTypeListID + "','" + model.fMsgTypeListName + "','"
                                    + SqlStr(model.fFromID) + "','" + model.fBoxListID + "','" + SqlStr(model.fBody) + "','"
                                    + model.fSubject + "','" + model.fSendTime + "','" + SqlStr(model.fUserID) + "','"
                                    + SqlStr(model.fUserName) + "','" + model.fMailFromEmail + "','" + model.fMailFromUserName + "','"
                                    + model.fAlertNumber + "','" + Utils.GetDateTimeF() + "',1)";
                            }
                            //通知设计师
                            if (myDataTable.Rows[i]["设计师ID"] != null && !myDataTable.Rows[i]["设计师ID"].ToString().Equals(""))
                            {
                                model.fMsgID = Utils.getGUID();
                                model.fUserID = myDataTable.Rows[i]["设计师ID"].ToString();
                                model.fUserName = myDataTable.Rows[i]["设计师"].ToString();
                                SqlText = SqlText + " insert tblMsg (fMsgID,fMsgTypeListID,fMsgTypeListName,\r\n                                                    fFromID,fBoxListID,fBody,\r\n                                                    fSubject,fSendTime,fUserID,\r\n                                                    fUserName,fMailFromEmail,fMailFromUserName,\r\n                                                    fAlertNumber,fSyncLastModifyDate,fSyncRecordStatus) values ('"
                                    + model.fMsgID + "','" + model.fMsgTypeListID + "','" + model.fMsgTypeListName + "','"
                                    + SqlStr(model.fFromID) + "','" + model.fBoxListID + "','" + SqlStr(model.fBody) + "','"
                                    + model.fSubject + "','" + model.fSendTime + "','" + SqlStr(model.fUserID) + "','"
                                    + SqlStr(model.fUserName) + "','" + model.fMailFromEmail + "','" + model.fMailFromUserName + "','"
                                    + model.fAlertNumber + "','" + Utils.GetDateTimeF() + "',1)";
                            }
                        }
                    }
                    // All updates and inserts for this run go to the database in a single
                    // ExecuteSql call. Nothing is written when no client expired, and any
                    // exception ends the method without reporting it.
                    if (!SqlText.Equals(""))
                    {
                        DBUtility.DbHelperSQL.ExecuteSql(SqlText);
                    }
                }
            }
            catch
            { }

        }
    }
}
