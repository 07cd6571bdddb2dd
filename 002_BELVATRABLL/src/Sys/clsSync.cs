/*
 * Checks a store's registration against a server, and copies rows both ways between two remote
 * databases. chkServerReg reads the server's registration record and sync key through a serverDB.
 * It matches that key against SyncKey in the ServerType section of the ini file held in inif, and
 * on a match has regsn turn the record into a code and save it, logging each stage with both keys
 * masked. SyncData builds one serverDB per endpoint and hands both to a fixed run of per-table
 * methods. Each table method makes two passes, db1 to db2 and then db2 to db1, matching rows by
 * key and letting the larger fSyncLastModifyDate string win.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.SqlClient;


using BELVATRA.DBUtility;   //引用数据操作类
using BELVATRA.Common;
using BELVATRA.BLL.RemoteDB;	//引用数据库客户端远程访问函数类
using BELVATRA.BLL.TLib.Server.certification;

namespace BELVATRA.BLL.Sys
{
    /// <summary>
    /// 访问远程数据库的客户端类函数
    /// </summary>
    public partial class clsSync
    {

        /// <summary>
        /// ini文件的重取了
        /// </summary>
        public IniFiles inif = new IniFiles(Application.StartupPath + @"\ServerConfig.ini");

        /// <summary>
        /// 注册码取了
        /// </summary>
        public BELVATRA.BLL.TLib.Server.certification.RegSN regsn = new BELVATRA.BLL.TLib.Server.certification.RegSN();


        /// <summary>
        /// Nothing runs here. The inif and regsn field initializers run whenever an instance is
        /// created, so each clsSync reads ServerConfig.ini from the folder of the running
        /// executable.
        /// </summary>
        public clsSync() { }


        /// <summary>
        /// 获取ServerConfig.ini中注册信息后，在服务器库通过匹配ID号，获取同步码，服务器门店通过密钥认证，认证成功后更新本地数据库注册信息。
        /// </summary>
        public  bool chkServerReg(string _ServerIP, string _ServerPort, ref string _msg)
        {
            // Stays false unless the final save returns true. The catch below returns whatever was
            // set before a throw, so a throw after the save still reports the save's result.
            bool blnReturn = false;
            try
            {
                // _msg is read before anything sets it, so a null _msg throws on ToString. The
                // catch logs that and the method returns false.
                BELVATRA.DBUtility.log.WriteTxt("\r\n111_ServerIP=" + _ServerIP + "\r\n_ServerPort=" + _ServerPort + "\r\n_msg=" + _msg .ToString());

                // The registration record and the server's sync key are both read through this one
                // serverDB, built from the address and port passed in.
                BELVATRA.BLL.RemoteDB.serverDB db = new BELVATRA.BLL.RemoteDB.serverDB(_ServerIP, _ServerPort);

                BELVATRA.BLL.TLib.Server.certification.RegInfo _regInfo = new BELVATRA.BLL.TLib.Server.certification.RegInfo();

                string ServerType_SyncKey_ServerSyncKey = "";//服务器注册码
                // If this read returns false, nothing below runs and the method returns false,
                // with _msg holding whatever getServerSync put there.
                if (db.bllConfigMgr .getServerSync(ref _regInfo, ref ServerType_SyncKey_ServerSyncKey, ref _msg) == true)//读取服务器注册信息
                {
                    // The local key is the SyncKey value in the ServerType section of
                    // ServerConfig.ini.
                    string ServerType_SyncKey_LocalSyncKey = inif.ReadValue("ServerType", "SyncKey");

                    // Each key is logged only as six asterisks or an empty string, so the log
                    // shows whether a key is present without showing it. Every field goes through
                    // ToString, so a null field throws here and lands in the catch with false
                    // returned.
                    BELVATRA.DBUtility.log.WriteTxt("\r\n222blnEnabled=" + _regInfo.blnEnabled .ToString() 
                        + "\r\nCfgID=" + _regInfo.CfgID .ToString()
                        + "\r\nClientName=" + _regInfo.ClientName .ToString()
                        + "\r\nClientNb=" + _regInfo.ClientNb.ToString() 
                        + "\r\nEndDate=" + _regInfo.EndDate .ToString()
                        + "\r\nlen=" + _regInfo.len.ToString()
                        + "\r\nMaxUser=" + _regInfo.MaxUser .ToString()
                        + "\r\nMero=" + _regInfo.Mero .ToString()
                        + "\r\nProductName=" + _regInfo.ProductName .ToString()
                        + "\r\nRegDate=" + _regInfo.RegDate .ToString()
                        + "\r\nRegType=" + _regInfo.RegType .ToString()
                        + "\r\nReqSN=" + _regInfo.ReqSN .ToString()
                        + "\r\nVersionNum=" + _regInfo.VersionNum.ToString()
                        + "\r\nVersionType=" + _regInfo.VersionType .ToString()
                        + "\r\nServerType_SyncKey_LocalSyncKey=" + (string.IsNullOrEmpty(ServerType_SyncKey_LocalSyncKey) ? "" : "******")
                        + "\r\nServerType_SyncKey_ServerSyncKey=" + (string.IsNullOrEmpty(ServerType_SyncKey_ServerSyncKey) ? "" : "******")
                        + "\r\n_msg=" + _msg.ToString()
                        );

                    // A null, empty or all-blank local key never matches, even when the server key
                    // is empty too. The match is an exact, case-sensitive Equals: spaces are
                    // trimmed only for the blank test, not for the comparison.
                    if (ServerType_SyncKey_LocalSyncKey != null && ServerType_SyncKey_LocalSyncKey.Trim().Length > 0 &&
                            ServerType_SyncKey_LocalSyncKey.Equals(ServerType_SyncKey_ServerSyncKey))//更新ini文件注册码
                    {
                        // RegType is overwritten before the record is passed on, so
                        // RegInfo2RegSNPWD sees "2" whatever the server returned.
                        _regInfo.RegType = "2";

                        string snkeyPwd = "";
                        // If the code cannot be built, the save is skipped, blnReturn stays false
                        // and _msg holds what RegInfo2RegSNPWD reported.
                        if (regsn.RegInfo2RegSNPWD(_regInfo, ref snkeyPwd, ref _msg) == true)
                        {
                            // Same masked dump as before, now taken after RegType was changed, so
                            // the two entries can be compared in the log.
                            BELVATRA.DBUtility.log.WriteTxt("\r\n333blnEnabled=" + _regInfo.blnEnabled .ToString()
                                + "\r\nCfgID=" + _regInfo.CfgID .ToString()
                                + "\r\nClientName=" + _regInfo.ClientName .ToString()
                                + "\r\nClientNb=" + _regInfo.ClientNb.ToString()
                                + "\r\nEndDate=" + _regInfo.EndDate .ToString() 
                                + "\r\nlen=" + _regInfo.len.ToString()
                                + "\r\nMaxUser=" + _regInfo.MaxUser .ToString()
                                + "\r\nMero=" + _regInfo.Mero.ToString()
                                + "\r\nProductName=" + _regInfo.ProductName .ToString()
                                + "\r\nRegDate=" + _regInfo.RegDate .ToString()
                                + "\r\nRegType=" + _regInfo.RegType.ToString()
                                + "\r\nReqSN=" + _regInfo.ReqSN.ToString()
                                + "\r\nVersionNum=" + _regInfo.VersionNum.ToString()
                                + "\r\nVersionType=" + _regInfo.VersionType.ToString()
                                + "\r\nServerType_SyncKey_LocalSyncKey=" + (string.IsNullOrEmpty(ServerType_SyncKey_LocalSyncKey) ? "" : "******")
                                + "\r\nServerType_SyncKey_ServerSyncKey=" + (string.IsNullOrEmpty(ServerType_SyncKey_ServerSyncKey) ? "" : "******")
                                + "\r\n_msg=" + _msg.ToString()
                                );


                            // The method's result is exactly what this save returns, and _msg
                            // carries its message.
                            blnReturn = regsn.SaveRegSNPWDChk(snkeyPwd, ref _msg);//保存ini注册码

                            // blnReturn is already set at this point, so if this log line throws,
                            // the catch still returns the saved result.
                            BELVATRA.DBUtility.log.WriteTxt("\r\n444blnEnabled=" + _regInfo.blnEnabled .ToString()
                                + "\r\nCfgID=" + _regInfo.CfgID .ToString()
                                + "\r\nClientName=" + _regInfo.ClientName .ToString()
                                + "\r\nClientNb=" + _regInfo.ClientNb .ToString()
                                + "\r\nEndDate=" + _regInfo.EndDate .ToString()
                                + "\r\nlen=" + _regInfo.len.ToString()
                                + "\r\nMaxUser=" + _regInfo.MaxUser  .ToString()
                                + "\r\nMero=" + _regInfo.Mero .ToString()
                                + "\r\nProductName=" + _regInfo.ProductName .ToString()
                                + "\r\nRegDate=" + _regInfo.RegDate .ToString()
                                + "\r\nRegType=" + _regInfo.RegType .ToString()
                                + "\r\nReqSN=" + _regInfo.ReqSN .ToString()
                                + "\r\nVersionNum=" + _regInfo.VersionNum.ToString()
                                + "\r\nVersionType=" + _regInfo.VersionType.ToString()
                                + "\r\nServerType_SyncKey_LocalSyncKey=" + (string.IsNullOrEmpty(ServerType_SyncKey_LocalSyncKey) ? "" : "******")
                                + "\r\nServerType_SyncKey_ServerSyncKey=" + (string.IsNullOrEmpty(ServerType_SyncKey_ServerSyncKey) ? "" : "******")
                                + "\r\n_msg=" + _msg.ToString()
                                );

                            // Logs _msg alone, as the save left it.
                            BELVATRA.DBUtility.log.WriteTxt("\r\n555" + _msg);

                        };
                    }
                    else
                    {
                        // Set only when the keys do not match. A failed server read keeps the
                        // message from getServerSync instead.
                        _msg = "门店通信认证码错误。";
                    }
                }
            }
            catch (Exception err)
            {
                // The exception is only logged, never rethrown. The caller learns nothing beyond
                // the return value and _msg.
                BELVATRA.DBUtility.log.WriteTxt("\r\n666" + err);
            }
            

            return blnReturn;

        }





        /// <summary>
        /// 按id号进行数据库之间的数据同步
        /// 【作用】将两个服务器数据库之间的各个表的数据按时间记录进行同步。
        /// 【过程】按照ID号进行遍历，取指定表和指定ID号的记录值，如果值相等，则检查被修改的日期，按照后者更新前者；如果本地的ID号的记录不存在，则增加该ID号的记录；如果服务器的ID号的记录不存在，则增加该ID号的记录。
        /// 【注意】由于需要进行服务器间的数据操作，所以需要使用远程访问类进行网络连接访问，功能与本地数据库类的类似。
        /// </summary>
        /// <param name="ip1">服务器一IP</param>
        /// <param name="port1">服务器一端口</param>
        /// <param name="ip2">服务器二IP</param>
        /// <param name="port2">服务器二端口</param>
        /// <returns>返回空字符串</returns>
        public string SyncData(string ip1, string port1, string ip2, string port2)
        {
            // The two endpoints do not play equal roles in the table methods. db1 is read first,
            // and the extra fSyncDate filter is looked up through db1's bllIMmsgMgr but applied
            // only to the query on db2.
            BELVATRA.BLL.RemoteDB.serverDB db1 = new BELVATRA.BLL.RemoteDB.serverDB(ip1, port1);
            BELVATRA.BLL.RemoteDB.serverDB db2 = new BELVATRA.BLL.RemoteDB.serverDB(ip2, port2);

            // Tables are merged one after another in this fixed order, each by its own two-pass
            // method, with no transaction spanning them. The table methods below catch and drop
            // their own errors, so one failing table does not stop the run, and nothing reports
            // which tables succeeded.
            IMmsg_SyncData(db1, db2);
            AddressBook_SyncData(db1, db2);
            AimManager_SyncData(db1, db2);
            Attach_SyncData(db1, db2);
            AttachType_SyncData(db1, db2);
            AwardOrPunish_SyncData(db1, db2);
            BankAccount_SyncData(db1, db2);
            BaseType_SyncData(db1, db2);
            ClientBillList_SyncData(db1, db2);
            ClientBillListTxt_SyncData(db1, db2);
            ClientBillListType_SyncData(db1, db2);
            ClientSuggest_SyncData(db1, db2);
            ClientType_SyncData(db1, db2);
            Config_SyncData(db1, db2);
            DealComplaint_SyncData(db1, db2);
            FileInfo_SyncData(db1, db2);
            FolderInfo_SyncData(db1, db2);
            GoodsInfo_SyncData(db1, db2);
            GoodsInfo_Temp_SyncData(db1, db2);
            GoodStorage_SyncData(db1, db2);
            GoodsType_SyncData(db1, db2);
            HX_SyncData(db1, db2);
            ItemGoods_SyncData(db1, db2);
            ItemWork_SyncData(db1, db2);
            List_SyncData(db1, db2);
            ListType_SyncData(db1, db2);
            LP_SyncData(db1, db2);
            Meet_SyncData(db1, db2);
            MoneyInOut_SyncData(db1, db2);
            MoneyOutInfo_SyncData(db1, db2);
           MoneyOutList_SyncData(db1, db2);
            Msg_SyncData(db1, db2);
            NodePay_SyncData(db1, db2);
            Offer_SyncData(db1, db2);
            Pact_SyncData(db1, db2);
            PactType_SyncData(db1, db2);
            PayDetail_SyncData(db1, db2);
            PersonWeekList_SyncData(db1, db2);
            PersonworkSumList_SyncData(db1, db2);
            PersonwrokList_SyncData(db1, db2);
            Polling_SyncData(db1, db2);
            PriceList_SyncData(db1, db2);
            PrjCosts_SyncData(db1, db2);
            PrjCostsList_SyncData(db1, db2);
            PrjDoing_SyncData(db1, db2);
            PrjFenBaoInfo_SyncData(db1, db2);
            PrjFenBaoList_SyncData(db1, db2);
            PrjGoodsBuy_SyncData(db1, db2);
            PrjItem_SyncData(db1, db2);
            PrjMoney_SyncData(db1, db2);
            PrjOtherCharge_SyncData(db1, db2);
            PrjSupervise_SyncData(db1, db2);
            ProLevel_SyncData(db1, db2);
            ProTCList_SyncData(db1, db2);
           ProTiChengList_SyncData(db1, db2);
            Query_SyncData(db1, db2);
            ReportData_SyncData(db1, db2);
            Review_SyncData(db1, db2);
            Salary_SyncData(db1, db2);
           SellManager_SyncData(db1, db2);
            StorageIn_SyncData(db1, db2);
            StorageInList_SyncData(db1, db2);
           StorageInOut_SyncData(db1, db2);
            StorageOut_SyncData(db1, db2);
            StorageOutList_SyncData(db1, db2);
            TCNum_SyncData(db1, db2);
           TiCheng_SyncData(db1, db2);
            WareHouseInfo_SyncData(db1, db2);
            ZCReplace_SyncData(db1, db2);
            ZhiriInfo_SyncData(db1, db2);
            BasicStep_SyncData(db1, db2);
            Dutyp_SyncData(db1, db2);
           Menu_SyncData(db1, db2);
            Part_SyncData(db1, db2);
            PartType_SyncData(db1, db2);
            Role_SyncData(db1, db2);
            RoleType_SyncData(db1, db2);
            Task_SyncData(db1, db2);
            TaskList_SyncData(db1, db2);
            UserInfo_SyncData(db1, db2);
            UserRole_SyncData(db1, db2);
            imgText_SyncData(db1, db2);
            PayOfferList_SyncData(db1, db2);
            PayOfferListGL_SyncData(db1, db2);
            PrjFileInfo_SyncData(db1, db2);
            PrjInOut_SyncData(db1, db2);
            SystemLog_SyncData(db1, db2);
            ZCOrderList_SyncData(db1, db2);
            ZCReplaceList_SyncData(db1, db2);
            OATask_SyncData(db1, db2);
            systemlog_SyncData(db1, db2);
            Answer_SyncData(db1, db2);
            BillNb_SyncData(db1, db2);
            BillNbList_SyncData(db1, db2);
            ClientAnswer_SyncData(db1, db2);
           Order_SyncData(db1, db2);
            OrderDetail_SyncData(db1, db2);
            outpepole_SyncData(db1, db2);
            PrjQuestion_SyncData(db1, db2);
            Question_SyncData(db1, db2);
            SysConfig_SyncData(db1, db2);
            menu_out_SyncData(db1, db2);
            AskForInstructions_SyncData(db1, db2);
            TipMsg_SyncData(db1, db2);
            Article_SyncData(db1, db2);
            ArticleType_SyncData(db1, db2);
            PrjQuote_SyncData(db1, db2);
            PrjInfo_SyncData(db1, db2);
            PrjHouse_SyncData(db1, db2);
            Item_SyncData(db1, db2);
            PrjItemGoods_SyncData(db1, db2);
            PrjItemWork_SyncData(db1, db2);
            PrjGoodsQuote_SyncData(db1, db2);
            PrjPriceList_SyncData(db1, db2);
            ClientInfo_SyncData(db1, db2);
            ClientYYList_SyncData(db1, db2);
            WorkTask_SyncData(db1, db2);
            FPWork_SyncData(db1, db2);
            FPTime_SyncData(db1, db2);
            ItemType_SyncData(db1, db2);
           WorkLog_SyncData (db1, db2);

            // The result is always an empty string, whatever happened to the tables.
            return "";
        }



        /// <summary>
        /// 【作用】IMmsg表数据同步
        /// 【格式】按照ID号遍历表，取指定的ID号的记录值进行比较；如果值相等，则检查同步时间，并更新后一次同步时间；如果本地记录ID号不存在，则增加记录；如果服务器记录ID号不存在，则增加记录。
        /// </summary>
        public string IMmsg_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)//
        {
            // chk is never changed, so the method always returns an empty string, and failures
            // show only as missing copies.
            string chk = "";

            try
            {
                // The last-sync value is read through db1's bllIMmsgMgr by table name. A null
                // return makes the Equals below throw, and the catch then skips the whole table.
                string strSyncDate = _db1.bllIMmsgMgr.GetTabeName("IMmsg");
                if (!strSyncDate.Equals(""))
                {
                    // The value is pasted into SQL text inside single quotes. For a returned value
                    // X, the pass-two filter becomes the base condition followed by " or
                    // fSyncDate>'X'". An empty value adds nothing.
                    strSyncDate = " or fSyncDate>'" + strSyncDate + "'";
                }
                // Pass one takes db1 rows edited at or after their last sync, or never synced. The
                // two columns are compared by the database as stored, and this query gets no extra
                // fSyncDate clause.
                List<Model.IMmsg> _List1 = _db1.bllIMmsg.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.IMmsg _md in _List1)
                {
                    // Rows are matched across the two databases by fID alone.
                    Model.IMmsg _md2 = _db2.bllIMmsg.GetModel(_md.fID, true);
                    if (_md2 == null)
                    {
                        // A row missing from db2 is copied over whole, keeping its fID.
                        _db2.bllIMmsg.Add(_md, true);
                    }
                    else
                    {
                        // An empty modify date on one side loses to any non-empty one. A null
                        // value does not equal "", so it falls through to string.Compare, where
                        // null sorts before every string.
                        if (_md.fSyncLastModifyDate == "" && _md2.fSyncLastModifyDate != "")
                        {
                            _db1.bllIMmsg.Update(_md2, true);
                        }
                        else if (_md.fSyncLastModifyDate != "" && _md2.fSyncLastModifyDate == "")
                        {
                            _db2.bllIMmsg.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md.fSyncLastModifyDate大于_md2.fSyncLastModifyDate为1  小于为-1;
                        {
                            // string.Compare is culture-aware text order, so it ranks dates
                            // correctly only when both sides use the same zero-padded layout. A
                            // time ending 13:29 beats one ending 09:05 because '1' sorts after
                            // '0'. Equal strings change nothing on either side.
                            _db2.bllIMmsg.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) < 0)
                        {
                            // db2 is newer, so its row overwrites db1. The write-back below is
                            // then skipped, because the compare is below zero.
                            _db1.bllIMmsg.Update(_md2, true);
                        }
                    }

                    // Runs for every pass-one row that was added, pushed to db2 or left alone, and
                    // writes the db1 row back to db1. This is done after any compare, so the
                    // compare sees the old fSyncDate.
                    if (_md.fSyncDate == "" && (_md2 == null || string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) >= 0))
                    {
                        // For a never-synced row, a db1 win or a tie writes the row back. With db1
                        // at 13:29 and db2 at 09:05 the compare is above zero and the write
                        // happens. With the times swapped it is below zero and skipped, since db1
                        // already took db2's row.
                        _db1.bllIMmsg.Update(_md, true);
                    }
                }

                // Pass two reads db2 after pass one's writes. Rows that pass one added or pushed
                // to db2 can appear again here and are compared with the values now in db1.
                List<Model.IMmsg> _List2 = _db2.bllIMmsg.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSyncDate, true);
                foreach (Model.IMmsg _mdd in _List2)
                {
                    // Here _mdd2 is the db1 copy. The roles are swapped against pass one, so _mdd2
                    // above _mdd means db1 holds the newer row.
                    Model.IMmsg _mdd2 = _db1.bllIMmsg.GetModel(_mdd.fID, true);
                    if (_mdd2 == null)
                    {
                        // A row only db2 holds is copied into db1 with its fID.
                        _db1.bllIMmsg.Add(_mdd, true);
                    }
                    else
                    {
                        // db1's copy has no modify date while db2's has one, so db2's row wins.
                        if (_mdd2.fSyncLastModifyDate == "" && _mdd.fSyncLastModifyDate != "")//是空
                        {
                            _db1.bllIMmsg.Update(_mdd, true);
                        }
                        else if (_mdd2.fSyncLastModifyDate != "" && _mdd.fSyncLastModifyDate == "")//不空
                        {
                            // Only db1's copy has a modify date, so db2 is overwritten with db1's
                            // row.
                            _db2.bllIMmsg.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md2.fSyncLastModifyDate大于_md.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1's newer row overwrites db2.
                            _db2.bllIMmsg.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) < 0)
                        {
                            // db2's newer row overwrites db1.
                            _db1.bllIMmsg.Update(_mdd, true);
                        }
                    }

                    // Mirror of pass one. A never-synced db2 row is written back to db2 when db1
                    // did not beat it, including when it was just added to db1.
                    if (_mdd.fSyncDate == "" && (_mdd2 == null || string.Compare(_mdd.fSyncLastModifyDate, _mdd2.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllIMmsg.Update(_mdd, true);
                    }
                }
            }
            catch { }

            // Always empty. Any exception above has already been swallowed.
            return chk;
        }


        /// <summary>
        /// 【作用】tblAddressBook表数据同步
        /// 【格式】按照ID号遍历表，取指定的ID号的记录值进行比较；如果值相等，则检查同步时间，并更新后一次同步时间；如果本地记录ID号不存在，则增加记录；如果服务器记录ID号不存在，则增加记录。
        /// </summary>
        public string AddressBook_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)//
        {
            // Never changed, so the caller always gets an empty string back.
            string chk = "";

            try
            {
                // Same two-pass merge as IMmsg_SyncData, here on tblAddressBook and again keyed by
                // fID. The last-sync lookup still goes through db1's bllIMmsgMgr, using this
                // table's name.
                string strSyncDate = _db1.bllIMmsgMgr.GetTabeName("tblAddressBook");
                if (!strSyncDate.Equals(""))
                {
                    // Widens only the db2 query in pass two. An empty lookup result leaves both
                    // filters identical.
                    strSyncDate = " or fSyncDate>'" + strSyncDate + "'";
                }
                // Pass one selects db1 rows that are changed since their last sync or were never
                // synced.
                List<Model.tblAddressBook> _List1 = _db1.bllAddressBook.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblAddressBook _md in _List1)
                {
                    // Matched by fID. A null result means db2 has no such row.
                    Model.tblAddressBook _md2 = _db2.bllAddressBook.GetModel(_md.fID, true);
                    if (_md2 == null)
                    {
                        // Copies the whole db1 row into db2.
                        _db2.bllAddressBook.Add(_md, true);
                    }
                    else
                    {
                        // A side with an empty modify date always takes the other side's row.
                        if (_md.fSyncLastModifyDate == "" && _md2.fSyncLastModifyDate != "")
                        {
                            _db1.bllAddressBook.Update(_md2, true);
                        }
                        else if (_md.fSyncLastModifyDate != "" && _md2.fSyncLastModifyDate == "")
                        {
                            _db2.bllAddressBook.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md.fSyncLastModifyDate大于_md2.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1 is later in text order, so db2 is overwritten with db1's row.
                            _db2.bllAddressBook.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) < 0)
                        {
                            // db2 is later in text order, so db1 is overwritten with db2's row.
                            _db1.bllAddressBook.Update(_md2, true);
                        }
                    }

                    // Runs for every pass-one row that db2 did not win, including rows just added to db2.
                    if (_md.fSyncDate == "" && (_md2 == null || string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) >= 0))
                    {
                        // db1 writes its own row back to itself. This happens after the compare,
                        // so the compare above used the row's old fSyncDate.
                        _db1.bllAddressBook.Update(_md, true);
                    }
                }

                // Pass two runs against db2 with the widened filter, after pass one's writes.
                List<Model.tblAddressBook> _List2 = _db2.bllAddressBook.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSyncDate, true);
                foreach (Model.tblAddressBook _mdd in _List2)
                {
                    // The db1 copy for the same fID.
                    Model.tblAddressBook _mdd2 = _db1.bllAddressBook.GetModel(_mdd.fID, true);
                    if (_mdd2 == null)
                    {
                        // The db2-only row is added to db1.
                        _db1.bllAddressBook.Add(_mdd, true);
                    }
                    else
                    {
                        if (_mdd2.fSyncLastModifyDate == "" && _mdd.fSyncLastModifyDate != "")//是空
                        {
                            // db1 has no modify date, so it takes db2's row.
                            _db1.bllAddressBook.Update(_mdd, true);
                        }
                        else if (_mdd2.fSyncLastModifyDate != "" && _mdd.fSyncLastModifyDate == "")//不空
                        {
                            // db2 has no modify date, so it takes db1's row.
                            _db2.bllAddressBook.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md2.fSyncLastModifyDate大于_md.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1 is newer in text order and overwrites db2.
                            _db2.bllAddressBook.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) < 0)
                        {
                            // db2 is newer in text order and overwrites db1.
                            _db1.bllAddressBook.Update(_mdd, true);
                        }
                    }

                    if (_mdd.fSyncDate == "" && (_mdd2 == null || string.Compare(_mdd.fSyncLastModifyDate, _mdd2.fSyncLastModifyDate) >= 0))
                    {
                        // db2 writes back its own row when it was never synced and db1 did not
                        // beat it.
                        _db2.bllAddressBook.Update(_mdd, true);
                    }
                }
            }
            catch { }

            // Always empty.
            return chk;
        }


        /// <summary>
        /// 【作用】tblAimManager表数据同步
        /// 【格式】按照ID号遍历表，取指定的ID号的记录值进行比较；如果值相等，则检查同步时间，并更新后一次同步时间；如果本地记录ID号不存在，则增加记录；如果服务器记录ID号不存在，则增加记录。
        /// </summary>
        public string AimManager_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)//
        {
            // Never changed, so the method returns an empty string.
            string chk = "";

            try
            {
                // The last-sync lookup for tblAimManager goes through db1's bllIMmsgMgr, like
                // every table shown here.
                string strSyncDate = _db1.bllIMmsgMgr.GetTabeName("tblAimManager");
                if (!strSyncDate.Equals(""))
                {
                    strSyncDate = " or fSyncDate>'" + strSyncDate + "'";
                }
                // Same pass-one filter as the other tables.
                List<Model.tblAimManager> _List1 = _db1.bllAimManager.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblAimManager _md in _List1)
                {
                    // This table is matched by fAimID.
                    Model.tblAimManager _md2 = _db2.bllAimManager.GetModel(_md.fAimID, true);
                    if (_md2 == null)
                    {
                        // db2 lacks the row, so it is added there.
                        _db2.bllAimManager.Add(_md, true);
                    }
                    else
                    {
                        // An empty modify date loses to a filled one.
                        if (_md.fSyncLastModifyDate == "" && _md2.fSyncLastModifyDate != "")
                        {
                            _db1.bllAimManager.Update(_md2, true);
                        }
                        else if (_md.fSyncLastModifyDate != "" && _md2.fSyncLastModifyDate == "")
                        {
                            _db2.bllAimManager.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md.fSyncLastModifyDate大于_md2.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1 is newer in text order, so db2 gets db1's row.
                            _db2.bllAimManager.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) < 0)
                        {
                            // db2 is newer in text order, so db1 gets db2's row.
                            _db1.bllAimManager.Update(_md2, true);
                        }

                        // This write-back sits inside the else, so it runs only when db2 already
                        // held the row. The _md2 == null test is never true here, and a row just
                        // added to db2 gets no write-back to db1 in pass one.
                        if (_md.fSyncDate == "" && (_md2 == null || string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) >= 0))
                        {
                            // Writes the db1 row back to db1 when it won or tied and has never
                            // been synced.
                            _db1.bllAimManager.Update(_md, true);
                        }
                    }
                }

                // Pass two queries db2 with the widened fSyncDate filter.
                List<Model.tblAimManager> _List2 = _db2.bllAimManager.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSyncDate, true);
                foreach (Model.tblAimManager _mdd in _List2)
                {
                    // The db1 copy, matched by fAimID.
                    Model.tblAimManager _mdd2 = _db1.bllAimManager.GetModel(_mdd.fAimID, true);
                    if (_mdd2 == null)
                    {
                        // A row only db2 holds is added to db1.
                        _db1.bllAimManager.Add(_mdd, true);
                    }
                    else
                    {
                        if (_mdd2.fSyncLastModifyDate == "" && _mdd.fSyncLastModifyDate != "")//是空
                        {
                            _db1.bllAimManager.Update(_mdd, true);
                        }
                        else if (_mdd2.fSyncLastModifyDate != "" && _mdd.fSyncLastModifyDate == "")//不空
                        {
                            _db2.bllAimManager.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md2.fSyncLastModifyDate大于_md.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1's copy is newer in text order and overwrites db2.
                            _db2.bllAimManager.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) < 0)
                        {
                            // db2's copy is newer in text order and overwrites db1.
                            _db1.bllAimManager.Update(_mdd, true);
                        }
                    }

                    // In pass two the write-back runs for every db2 row that db1 did not win,
                    // unlike pass one of this table.
                    if (_mdd.fSyncDate == "" && (_mdd2 == null || string.Compare(_mdd.fSyncLastModifyDate, _mdd2.fSyncLastModifyDate) >= 0))
                    {
                        // Writes the db2 row back to db2 under the same won-or-tied rule.
                        _db2.bllAimManager.Update(_mdd, true);
                    }
                }
            }
            catch { }

            // Always empty.
            return chk;
        }


        /// <summary>
        /// 【作用】tblArticle表数据同步
        /// 【格式】按照ID号遍历表，取指定的ID号的记录值进行比较；如果值相等，则检查同步时间，并更新后一次同步时间；如果本地记录ID号不存在，则增加记录；如果服务器记录ID号不存在，则增加记录。
        /// </summary>
        public string Article_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)//
        {
            // Never changed, so the method returns an empty string.
            string chk = "";

            try
            {
                // Last-sync lookup for tblArticle, again through db1's bllIMmsgMgr.
                string strSyncDate = _db1.bllIMmsgMgr.GetTabeName("tblArticle");
                if (!strSyncDate.Equals(""))
                {
                    strSyncDate = " or fSyncDate>'" + strSyncDate + "'";
                }
                // Pass one reads db1 rows that are unsynced or changed since their last sync.
                List<Model.tblArticle> _List1 = _db1.bllArticle.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblArticle _md in _List1)
                {
                    // Matched by fArticleID.
                    Model.tblArticle _md2 = _db2.bllArticle.GetModel(_md.fArticleID, true);
                    if (_md2 == null)
                    {
                        // A row missing from db2 is copied whole.
                        _db2.bllArticle.Add(_md, true);
                    }
                    else
                    {
                        // The empty side takes the other side's row.
                        if (_md.fSyncLastModifyDate == "" && _md2.fSyncLastModifyDate != "")
                        {
                            _db1.bllArticle.Update(_md2, true);
                        }
                        else if (_md.fSyncLastModifyDate != "" && _md2.fSyncLastModifyDate == "")
                        {
                            _db2.bllArticle.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md.fSyncLastModifyDate大于_md2.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1 wins in text order and overwrites db2.
                            _db2.bllArticle.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) < 0)
                        {
                            // db2 wins in text order and overwrites db1.
                            _db1.bllArticle.Update(_md2, true);
                        }

                        // As in AimManager_SyncData, this sits inside the else, so only rows that
                        // db2 already held reach it, and the _md2 == null test is never true here.
                        if (_md.fSyncDate == "" && (_md2 == null || string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) >= 0))
                        {
                            // Writes the db1 row back to db1 when it won or tied and fSyncDate is
                            // empty.
                            _db1.bllArticle.Update(_md, true);
                        }
                    }
                }

                // Pass two reads db2 after pass one, so rows just pushed to db2 can come up again
                // here.
                List<Model.tblArticle> _List2 = _db2.bllArticle.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSyncDate, true);
                foreach (Model.tblArticle _mdd in _List2)
                {
                    // The db1 copy, matched by fArticleID.
                    Model.tblArticle _mdd2 = _db1.bllArticle.GetModel(_mdd.fArticleID, true);
                    if (_mdd2 == null)
                    {
                        // A db2-only row is added to db1.
                        _db1.bllArticle.Add(_mdd, true);
                    }
                    else
                    {
                        if (_mdd2.fSyncLastModifyDate == "" && _mdd.fSyncLastModifyDate != "")//是空
                        {
                            _db1.bllArticle.Update(_mdd, true);
                        }
                        else if (_mdd2.fSyncLastModifyDate != "" && _mdd.fSyncLastModifyDate == "")//不空
                        {
                            _db2.bllArticle.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md2.fSyncLastModifyDate大于_md.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1 is newer in text order and overwrites db2.
                            _db2.bllArticle.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) < 0)
                        {
                            // db2 is newer in text order and overwrites db1.
                            _db1.bllArticle.Update(_mdd, true);
                        }
                    }

                    // Pass two writes back every never-synced db2 row that db1 did not win,
                    // including rows pass one just added to db2.
                    if (_mdd.fSyncDate == "" && (_mdd2 == null || string.Compare(_mdd.fSyncLastModifyDate, _mdd2.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllArticle.Update(_mdd, true);
                    }
                }
            }
            catch { }

            // Always empty.
            return chk;
        }


        /// <summary>
        /// 【作用】tblArticleType表数据同步
        /// 【格式】按照ID号遍历表，取指定的ID号的记录值进行比较；如果值相等，则检查同步时间，并更新后一次同步时间；如果本地记录ID号不存在，则增加记录；如果服务器记录ID号不存在，则增加记录。
        /// </summary>
        public string ArticleType_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)//
        {
            // Never changed, so the method returns an empty string.
            string chk = "";

            try
            {
                // Last-sync lookup for tblArticleType through db1's bllIMmsgMgr.
                string strSyncDate = _db1.bllIMmsgMgr.GetTabeName("tblArticleType");
                if (!strSyncDate.Equals(""))
                {
                    strSyncDate = " or fSyncDate>'" + strSyncDate + "'";
                }
                // Pass one reads db1 rows that are unsynced or changed since their last sync.
                List<Model.tblArticleType> _List1 = _db1.bllArticleType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblArticleType _md in _List1)
                {
                    // This table is matched by fArticleTypeID; the write-back after the compare
                    // covers every pass-one row that db2 did not win.
                    Model.tblArticleType _md2 = _db2.bllArticleType.GetModel(_md.fArticleTypeID, true);
                    if (_md2 == null)
                    {
                        // db2 lacks the row, so it is added there.
                        _db2.bllArticleType.Add(_md, true);
                    }
                    else
                    {
                        // The empty side takes the other side's row.
                        if (_md.fSyncLastModifyDate == "" && _md2.fSyncLastModifyDate != "")
                        {
                            _db1.bllArticleType.Update(_md2, true);
                        }
                        else if (_md.fSyncLastModifyDate != "" && _md2.fSyncLastModifyDate == "")
                        {
                            _db2.bllArticleType.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md.fSyncLastModifyDate大于_md2.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1 is newer in text order and overwrites db2.
                            _db2.bllArticleType.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) < 0)
                        {
                            // db2 is newer in text order and overwrites db1.
                            _db1.bllArticleType.Update(_md2, true);
                        }
                    }

                    if (_md.fSyncDate == "" && (_md2 == null || string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) >= 0))
                    {
                        // Runs for rows just added to db2 too, because the null test is reachable
                        // here.
                        _db1.bllArticleType.Update(_md, true);
                    }
                }

                // Pass two reads db2 with the widened filter.
                List<Model.tblArticleType> _List2 = _db2.bllArticleType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSyncDate, true);
                foreach (Model.tblArticleType _mdd in _List2)
                {
                    // The db1 copy for the same fArticleTypeID.
                    Model.tblArticleType _mdd2 = _db1.bllArticleType.GetModel(_mdd.fArticleTypeID, true);
                    if (_mdd2 == null)
                    {
                        // A db2-only row is added to db1.
                        _db1.bllArticleType.Add(_mdd, true);
                    }
                    else
                    {
                        if (_mdd2.fSyncLastModifyDate == "" && _mdd.fSyncLastModifyDate != "")//是空
                        {
                            _db1.bllArticleType.Update(_mdd, true);
                        }
                        else if (_mdd2.fSyncLastModifyDate != "" && _mdd.fSyncLastModifyDate == "")//不空
                        {
                            _db2.bllArticleType.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md2.fSyncLastModifyDate大于_md.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1 is newer in text order and overwrites db2.
                            _db2.bllArticleType.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) < 0)
                        {
                            // db2 is newer in text order and overwrites db1.
                            _db1.bllArticleType.Update(_mdd, true);
                        }
                    }

                    if (_mdd.fSyncDate == "" && (_mdd2 == null || string.Compare(_mdd.fSyncLastModifyDate, _mdd2.fSyncLastModifyDate) >= 0))
                    {
                        // Writes the db2 row back to db2 when it was never synced and db1 did not
                        // beat it.
                        _db2.bllArticleType.Update(_mdd, true);
                    }
                }
            }
            catch { }

            // Always empty.
            return chk;
        }


        /// <summary>
        /// 【作用】tblAttach表数据同步
        /// 【格式】按照ID号遍历表，取指定的ID号的记录值进行比较；如果值相等，则检查同步时间，并更新后一次同步时间；如果本地记录ID号不存在，则增加记录；如果服务器记录ID号不存在，则增加记录。
        /// </summary>
        public string Attach_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)//
        {
            // Never changed, so the method returns an empty string.
            string chk = "";

            try
            {
                // Last-sync lookup for tblAttach through db1's bllIMmsgMgr.
                string strSyncDate = _db1.bllIMmsgMgr.GetTabeName("tblAttach");
                if (!strSyncDate.Equals(""))
                {
                    strSyncDate = " or fSyncDate>'" + strSyncDate + "'";
                }
                // Pass one reads db1 rows that are unsynced or changed since their last sync.
                List<Model.tblAttach> _List1 = _db1.bllAttach.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblAttach _md in _List1)
                {
                    // This table is matched by fAID.
                    Model.tblAttach _md2 = _db2.bllAttach.GetModel(_md.fAID, true);
                    if (_md2 == null)
                    {
                        // db2 lacks the row, so it is added there.
                        _db2.bllAttach.Add(_md, true);
                    }
                    else
                    {
                        // The empty side takes the other side's row.
                        if (_md.fSyncLastModifyDate == "" && _md2.fSyncLastModifyDate != "")
                        {
                            _db1.bllAttach.Update(_md2, true);
                        }
                        else if (_md.fSyncLastModifyDate != "" && _md2.fSyncLastModifyDate == "")
                        {
                            _db2.bllAttach.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md.fSyncLastModifyDate大于_md2.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1 is newer in text order and overwrites db2.
                            _db2.bllAttach.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) < 0)
                        {
                            // db2 is newer in text order and overwrites db1.
                            _db1.bllAttach.Update(_md2, true);
                        }
                    }

                    // Placed after the if/else, so rows just added to db2 also get the write-back.
                    if (_md.fSyncDate == "" && (_md2 == null || string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) >= 0))
                    {
                        // Writes the db1 row back to db1.
                        _db1.bllAttach.Update(_md, true);
                    }
                }

                // Pass two reads db2 with the widened filter, after pass one's writes.
                List<Model.tblAttach> _List2 = _db2.bllAttach.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSyncDate, true);
                foreach (Model.tblAttach _mdd in _List2)
                {
                    // The db1 copy for the same fAID.
                    Model.tblAttach _mdd2 = _db1.bllAttach.GetModel(_mdd.fAID, true);
                    if (_mdd2 == null)
                    {
                        // A db2-only row is added to db1.
                        _db1.bllAttach.Add(_mdd, true);
                    }
                    else
                    {
                        if (_mdd2.fSyncLastModifyDate == "" && _mdd.fSyncLastModifyDate != "")//是空
                        {
                            _db1.bllAttach.Update(_mdd, true);
                        }
                        else if (_mdd2.fSyncLastModifyDate != "" && _mdd.fSyncLastModifyDate == "")//不空
                        {
                            _db2.bllAttach.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md2.fSyncLastModifyDate大于_md.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1 is newer in text order and overwrites db2.
                            _db2.bllAttach.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) < 0)
                        {
                            // db2 is newer in text order and overwrites db1.
                            _db1.bllAttach.Update(_mdd, true);
                        }
                    }

                    if (_mdd.fSyncDate == "" && (_mdd2 == null || string.Compare(_mdd.fSyncLastModifyDate, _mdd2.fSyncLastModifyDate) >= 0))
                    {
                        // Writes the db2 row back to db2 when it was never synced and db1 did not
                        // beat it.
                        _db2.bllAttach.Update(_mdd, true);
                    }
                }
            }
            catch { }

            // Always empty.
            return chk;
        }



        /// <summary>
        /// 【作用】tblAttachType表数据同步
        /// 【格式】按照ID号遍历表，取指定的ID号的记录值进行比较；如果值相等，则检查同步时间，并更新后一次同步时间；如果本地记录ID号不存在，则增加记录；如果服务器记录ID号不存在，则增加记录。
        /// </summary>
        public string AttachType_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)//
        {
            // Never changed, so the method returns an empty string.
            string chk = "";

            try
            {
                // Last-sync lookup for tblAttachType through db1's bllIMmsgMgr.
                string strSyncDate = _db1.bllIMmsgMgr.GetTabeName("tblAttachType");
                if (!strSyncDate.Equals(""))
                {
                    strSyncDate = " or fSyncDate>'" + strSyncDate + "'";
                }
                // Pass one reads db1 rows that are unsynced or changed since their last sync.
                List<Model.tblAttachType> _List1 = _db1.bllAttachType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblAttachType _md in _List1)
                {
                    // This table is matched by fATID.
                    Model.tblAttachType _md2 = _db2.bllAttachType.GetModel(_md.fATID, true);
                    if (_md2 == null)
                    {
                        // db2 lacks the row, so it is added there.
                        _db2.bllAttachType.Add(_md, true);
                    }
                    else
                    {
                        // The empty side takes the other side's row.
                        if (_md.fSyncLastModifyDate == "" && _md2.fSyncLastModifyDate != "")
                        {
                            _db1.bllAttachType.Update(_md2, true);
                        }
                        else if (_md.fSyncLastModifyDate != "" && _md2.fSyncLastModifyDate == "")
                        {
                            _db2.bllAttachType.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md.fSyncLastModifyDate大于_md2.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1 is newer in text order and overwrites db2.
                            _db2.bllAttachType.Update(_md, true);
                        }
                        else if (string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) < 0)
                        {
                            // db2 is newer in text order and overwrites db1.
                            _db1.bllAttachType.Update(_md2, true);
                        }
                    }

                    // Placed after the if/else, so the null test covers rows just added to db2.
                    if (_md.fSyncDate == "" && (_md2 == null || string.Compare(_md.fSyncLastModifyDate, _md2.fSyncLastModifyDate) >= 0))
                    {
                        // Writes the db1 row back to db1.
                        _db1.bllAttachType.Update(_md, true);
                    }
                }

                // Pass two reads db2 with the widened filter.
                List<Model.tblAttachType> _List2 = _db2.bllAttachType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSyncDate, true);
                foreach (Model.tblAttachType _mdd in _List2)
                {
                    // The db1 copy for the same fATID.
                    Model.tblAttachType _mdd2 = _db1.bllAttachType.GetModel(_mdd.fATID, true);
                    if (_mdd2 == null)
                    {
                        // A db2-only row is added to db1.
                        _db1.bllAttachType.Add(_mdd, true);
                    }
                    else
                    {
                        if (_mdd2.fSyncLastModifyDate == "" && _mdd.fSyncLastModifyDate != "")//是空
                        {
                            _db1.bllAttachType.Update(_mdd, true);
                        }
                        else if (_mdd2.fSyncLastModifyDate != "" && _mdd.fSyncLastModifyDate == "")//不空
                        {
                            _db2.bllAttachType.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) > 0) //2010-7-23 13:29　取得结果为0     _md2.fSyncLastModifyDate大于_md.fSyncLastModifyDate为1  小于为-1;
                        {
                            // db1 is newer in text order and overwrites db2.
                            _db2.bllAttachType.Update(_mdd2, true);
                        }
                        else if (string.Compare(_mdd2.fSyncLastModifyDate, _mdd.fSyncLastModifyDate) < 0)
                        {
                            // db2 is newer in text order and overwrites db1.
                            _db1.bllAttachType.Update(_mdd, true);
                        }
                    }

                    if (_mdd.fSyncDate == "" && (_mdd2 == null || string.Compare(_mdd.fSyncLastModifyDate, _mdd2.fSyncLastModifyDate) >= 0))
                    {
                        // Writes the db2 row back to db2 when it was never synced and db1 did not
                        // beat it.
                        _db2.bllAttachType.Update(_mdd, true);
                    }
                }
            }
            catch { }

            // Always empty, even when the catch above swallowed an error.
            return chk;
        }
    }
}
