/*
 * Periodic checks that turn due data into system messages, using the database server clock from
 * db. chkMsgWorkTask raises one message per work task whose alert time has passed and increments
 * the task's alert count so it no longer matches. chkMsgClient finds new appointment records older
 * than a configured number of days with no appointment type, turns those clients in STATE_1 or
 * STATE_2 into floating clients, logs a system appointment row and messages the assigned user.
 * chkMsg runs only the work-task check. Both checks return false on every path and report errors
 * only through _msg.
 */
using System;
using BELVATRA.Common;
using BELVATRA.Model;
using BELVATRA.DBUtility;
using System.Collections.Generic;
using BELVATRA.BLL.Sys;

namespace BELVATRA.BLL.Msg
{
    public class clsAlertMsg:MarshalByRefObject
    {
        private tblWorkTask bllWorkTask = new tblWorkTask();
        private tblMsg bllMsg = new tblMsg();
        
        /// <summary>
        /// Supplies server date and time strings and runs the raw SQL statements.
        /// </summary>
        DbHelperSQLRemote db = new DbHelperSQLRemote();
        private tblClientYYList bllyy = new tblClientYYList();
        private tblClientInfo bllclient = new tblClientInfo();
        /// <summary>
        /// Provides SC_SALE_AUTO_YL_DAY, the number of days before a client is turned floating.
        /// </summary>
        private SysConfigModule sysconfig = new SysConfigModule();
        /// <summary>
        /// Shared field reset at the start of each work-task check.
        /// </summary>
        private string sql = "";

        public clsAlertMsg()
        { 
        }

        /// <summary>
        /// 工作提醒
        /// </summary>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool chkMsgWorkTask(ref string _msg)
        {
            bool tag = false;
            try
            {
                sql = "";
                // fAlertTime is compared as text against the server time; "fAlertNumSum null or
                // below 1" limits each task to one alert, because the loop raises the count to at
                // least 1.
                sql = " (fAlertTime  IS NOT  null and fAlertTime<>'' and fAlertTime<='" + db.getDBDateTime() + "')  and (fAlertNumSum is null or fAlertNumSum<1 )  order by fAlertTime ";
                List<BELVATRA.Model.tblWorkTask> lst = bllWorkTask.GetModelList(sql);
                if (lst != null && lst.Count > 0)
                {
                    BELVATRA.Model.tblMsg tmpitem;
                    foreach (BELVATRA.Model.tblWorkTask item in lst)
                    {
                        // Per-task try: a failure on one task is dropped and the loop continues
                        // with the next.
                        try
                        {
                            tmpitem = new BELVATRA.Model.tblMsg();
                            tmpitem.fMsgID = Utils.getGUID();
                            tmpitem.fMsgTypeListID = "001";     
                            tmpitem.fMsgTypeListName = "系统消息";              
                            tmpitem.fFromID = item.fID;
                            tmpitem.fBoxListID = "801_01";
                            tmpitem.fBody = item.fTxt;
                            tmpitem.fSubject = item.fTitle;
                            tmpitem.fSendTime = db.getDBDateTime();
                            tmpitem.fUserID = item.fWriteUserID;
                            tmpitem.fUserName = item.fWriteUserName;
                            tmpitem.fMailFromEmail = "system";
                            tmpitem.fMailFromUserName = "系统";
                            tmpitem.fAlertNumber = 0;
                            // Ensures the count leaves the query's range: 0 becomes 1, 1 would
                            // become 2.
                            if (item.fAlertNumSum < 1)
                            {
                                item.fAlertNumSum = 1;
                            }
                            else
                            {
                                item.fAlertNumSum = item.fAlertNumSum + 1;
                            }
                            
                            // The message is stored before the task update, so if Update fails the
                            // message stays and the unchanged task matches again on the next run.
                            bllMsg.Add(tmpitem);

                            bllWorkTask.Update(item);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Only errors from the query or list setup reach here; per-task errors are handled
                // inside the loop.
                _msg = e.Message;
            }
            
            return tag;
        }

        /// <summary>
        /// 超过指定天数未预约的客户自动转游离
        /// </summary>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool chkMsgClient(ref string _msg)
        {
            bool tag = false;
            try
            {
                // Server time is the reference, so client clock differences do not shift the
                // deadline.
                DateTime fserver = Convert.ToDateTime(db.getDBDateTime());
                List<BELVATRA.Model.tblClientYYList> lst = bllyy.GetModelList(" fIsNew='1'");
                BELVATRA.Model.tblMsg tmpitem;
                DateTime dtLimit;
                BELVATRA.Model.tblClientInfo client;
                string sqlInsert, sqlUpdate;
                foreach (BELVATRA.Model.tblClientYYList item in lst)
                {
                    dtLimit = Convert.ToDateTime(item.fWriteTime);
                    // Deadline is write time plus the configured days; e.g. 30 days after a record
                    // written at time T the limit is T+30d. The setting must convert to a number.
                    dtLimit = dtLimit.AddDays(Convert.ToDouble(sysconfig.SC_SALE_AUTO_YL_DAY));
                    if (dtLimit < fserver && item.fYYTypeID == null)
                    {
                        client = bllclient.GetModel(item.fClientID);
                        if (client != null)
                        {
                            // There is no try inside this loop, so an exception here, e.g. a null
                            // state ID, ends the whole run through the outer catch.
                            if (client.fClientStateListID.Equals("STATE_1") || client.fClientStateListID.Equals("STATE_2"))
                            {
                                sqlInsert = "";
                                // The check above already requires fYYTypeID to be null, so
                                // sqlInsert is always built before it runs.
                                if (item.fYYTypeID == null)
                                {
                                    client.fTurnYLDate = db.getDBDate();
                                    client.fIsYL = "1";
                                    sqlInsert = @"insert into tblclientyylist (fid,fclientid,fclientname,fuserid,fusername,fyyday,fyytime,
                                        fisupdate,fyytypename,fyymero,fuserpartid,fuserpartname,fSyncRecordStatus,fSyncDate) 
                                        values ('" + Utils.getGUID() + "','" + toSqlText(client.fClientID) + "','" + toSqlText(client.fClientName)
                                        + "','xt','系统自动','" + db.getDBDate() + "','" + Utils.GetTimeHH(db.getDBDateTime())
                                        + "','9','转游离','在指定时间内未对该客户预约，客户自动转游离。','xt','系统','1','" + db.getDBDateTime() + "')";
                                }
                                // Clears fIsNew for all of this client's appointment records, so
                                // they no longer match the " fIsNew='1'" load.
                                sqlUpdate = "update tblClientYYList set fIsNew='0',fIsUpdate='1' where fClientID='" + toSqlText(item.fClientID) + "'";

                                tmpitem = new BELVATRA.Model.tblMsg();
                                tmpitem.fMsgID = Utils.getGUID();
                                tmpitem.fMsgTypeListID = "001";
                                tmpitem.fMsgTypeListName = "系统消息";
                                tmpitem.fFromID = client.fClientID;
                                tmpitem.fBoxListID = "801_01";
                                tmpitem.fBody = "您已经至少" + sysconfig.SC_SALE_AUTO_YL_DAY + "天没有对“" + client.fClientName + "”客户进行预约了，该客户将自动转为游离客户！";
                                tmpitem.fSubject = "客户自动转游离";
                                tmpitem.fSendTime = db.getDBDateTime();
                                tmpitem.fUserID = item.fUserID;
                                tmpitem.fUserName = item.fUserName;
                                tmpitem.fMailFromEmail = "system";
                                tmpitem.fMailFromUserName = "系统";
                                tmpitem.fAlertNumber = 0;

                                // Four separate writes with no transaction: message, old records,
                                // client, new record; a failure midway leaves earlier writes in
                                // place.
                                bllMsg.Add(tmpitem);
                                db.ExecuteSql(sqlUpdate);
                                bllclient.Update(client);
                                db.ExecuteSql(sqlInsert);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _msg = e.Message;
            }

            return tag;
        }

        /// <summary>
        /// Doubles single quotes for SQL literals; null becomes an empty string.
        /// </summary>
        private static string toSqlText(string _value)
        {
            return _value == null ? "" : _value.Replace("'", "''");
        }

        /// <summary>
        /// 消息检查1信息 消息检查2 上班
        /// </summary>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool chkMsg(ref string _msg)
        {
            try
            {
                // Neither flag is set true by the code below, so the method returns false on every
                // path.
                bool t1 = false;
                bool t2 = false;
                //工作提醒
                t1 = this.chkMsgWorkTask(ref _msg);

                if (t1)
                {
                    if (t2)
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }
    
    }
}
