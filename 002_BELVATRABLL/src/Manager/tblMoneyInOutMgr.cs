/*
 * Keeps money in/out ledger rows and the totals that depend on them. It lists rows, and it deletes
 * or edits a row through bllInfo. After a change it recomputes a pact's received amount from the
 * ledger rows sharing its fBillID. It also rebuilds each bank account's running balance over its
 * rows in fWriteTime order. Failures come back as false plus a reason in the ref _msg string, not
 * as exceptions.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.DALFactory;
using BELVATRA.IDAL;
using BELVATRA.Model;
using BELVATRA.DBUtility;
using System.Runtime.Remoting;

namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets remoting callers in another AppDomain or process use
    /// an instance by reference.
    /// </summary>
    public class tblMoneyInOutMgr : MarshalByRefObject
    {
        /// <summary>
        /// Loads, updates and deletes single ledger rows by fMInOutID for the delete and edit
        /// methods.
        /// </summary>
        private tblMoneyInOut bllInfo = new tblMoneyInOut();
        private TWFUserInfoMgr bllUserInfoMgr = new TWFUserInfoMgr();

        public tblMoneyInOutMgr()
        {

        }

        /// <summary>
        /// Returns live ledger rows (fSyncRecordStatus &gt;= 0) with display-named columns, ordered
        /// by fWriteTime; fHX 1 shows as written-off, any other value as not written-off.
        /// </summary>
        public DataTable getMoneyInOutList(string _SqlWhere)
        {
            string strSql = "";
            DataTable dt = null;
            try
            {
                strSql = @" SELECT fMInOutID AS ID, fListTypeName + '->' + fListName AS 出入账类型, fDate AS 日期, 
                          fBeginMoney as 期初金额,fInMoney AS 借方, fOutMoney AS 贷方, fSinceMoney as 余额,fClientName AS 客户, 
                          fJBUserName AS 经办人,fAccountID,fAccountName AS 收支账户, fInvoiceNb AS 发票号码, 
                          fTxt AS 说明,
(case fHX when 1 then '核销' else '未核销' end) as 核销,fPrjChargeID as 工程费用ID
                    FROM dbo.tblMoneyInOut
                     WHERE fSyncRecordStatus>=0 ";
                // _SqlWhere is appended as-is right after the status condition, so a filter must
                // start with its own connector such as " AND ..."; a null or blank filter adds
                // nothing.
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSql += _SqlWhere;
                }
                strSql += @" ORDER BY tblMoneyInOut.fWriteTime ";
                DataSet ds = DbHelperSQL.Query(strSql);
                dt = ds.Tables[0];
            }
            catch
            {
                // Any failure yields null instead of an empty table, so callers must test for
                // null.
                dt = null;
            }
            return dt;
        }

        //根据出入账金额更新合同已付款金额
        public bool UpdatePact(string _id, ref string _msg)
        {
            // Sets the pact's fMoneyYS to the SUM of fInMoney over live ledger rows whose fBillID
            // equals _id. It returns true only when the pact exists and its Update succeeds;
            // otherwise _msg says why.
            bool result = false;
            try
            {
                _msg = "";
                string sql = "";
                DataTable dt = null;
                decimal _numMoneyYS = 0;//实际付款金额
                if (_id != null && _id.Trim().Length > 0)
                {
                    _id = _id.Trim();
                    //更新合同
                    tblPact bllpact = new tblPact();
                    BELVATRA.Model.tblPact mpact = bllpact.GetModel(_id);
                    if (mpact != null)
                    {
                        // Single quotes in the id are doubled so they stay inside the SQL string
                        // literal.
                        sql = @"SELECT SUM(fInMoney) AS fInMoney FROM tblMoneyInOut WHERE fSyncRecordStatus>=0 and (fBillID = '" + _id.Replace("'", "''") + "') ";
                        dt = DbHelperSQL.Query_dt(sql);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // SUM over no matching rows still returns one row holding DBNull, not
                            // null, so this branch runs and the value goes to ObjToDecimal with 0
                            // as its second argument.
                            if (dt.Rows[0]["fInMoney"] != null)
                            {
                                _numMoneyYS = Utils.ObjToDecimal(dt.Rows[0]["fInMoney"], 0);
                            }
                            else
                            {
                                _numMoneyYS = 0;
                            }
                        }
                        else
                        {
                            _numMoneyYS = 0;
                        }
                        //更新合同已付款金额的值
                        mpact.fMoneyYS = _numMoneyYS;
                        // A failed pact update leaves result false with an update-failed message.
                        if (bllpact.Update(mpact))
                        {
                            result = true;
                        }
                        else
                        {
                            _msg = "更新数据失败。";
                        }

                    }
                    else
                    {
                        _msg = "未找到相关数据。";
                    }
                }
                else
                {
                    _msg = "参数错误。";
                }
            }
            catch (Exception ex)
            {
                _msg = "操作失败。" + ex.Message;
            }
            return result;
        }

        //根据ID删除出入账信息，修改相关信息
        public bool MoneyInOutDel(string _MoneyInOutID, ref string _msg)
        {
            //删除出入账
            bool result = false;
            // Deletes one ledger row, then recomputes the pact and bank account that the row
            // pointed to.
            try
            {
                _msg = "";
                //取出出入账信息
                if (_MoneyInOutID != null && _MoneyInOutID.Trim().Length > 0)
                {
                    // The row is read before Delete because its fBillID and fAccountID are needed
                    // after it is gone; an unknown id leaves result false and _msg empty.
                    BELVATRA.Model.tblMoneyInOut modMoneyInOut = bllInfo.GetModel(_MoneyInOutID);
                    if (modMoneyInOut != null)
                    {
                        result = bllInfo.Delete(_MoneyInOutID);
                        if (result == true)
                        {
                            // UpdatePact's result and message are overwritten by the next call, so
                            // the return value and _msg reflect only the account recompute.
                            result = UpdatePact(modMoneyInOut.fBillID, ref _msg);
                            result = MoneyInOutAccountSum(modMoneyInOut.fAccountID, ref _msg);
                        }
                    }
                }
                else
                {
                    _msg = "参数错误。";
                }

            }
            catch (Exception ex)
            {
                _msg = "操作失败。" + ex.Message;
            }
            return result;
        }

        //编辑出入账信息
        public bool MoneyInOutEdit(BELVATRA.Model.tblMoneyInOut _modMoneyInOut, ref string _msg)
        {
            // Needs a model with a non-blank fMInOutID. The stored row is loaded before Update so
            // its old fBillID and fAccountID can be compared with the new ones.
            bool result = false;
            try
            {
                _msg = "";
                if (_modMoneyInOut != null && _modMoneyInOut.fMInOutID != null && _modMoneyInOut.fMInOutID.Trim().Length > 0)
                {
                    //取出出入账信息
                    BELVATRA.Model.tblMoneyInOut modMoneyInOut = bllInfo.GetModel(_modMoneyInOut.fMInOutID);
                    if (modMoneyInOut != null)
                    {
                        //更新出入账信息
                        if (bllInfo.Update(_modMoneyInOut))
                        {
                            //更新相关信息
                            string pactMsg = "";
                            // The old pact is recomputed against the saved data; a blank old bill
                            // id counts as success.
                            bool pactOk = string.IsNullOrEmpty(modMoneyInOut.fBillID) || UpdatePact(modMoneyInOut.fBillID, ref pactMsg);
                            // When the row moves to another bill, the new pact is recomputed too.
                            // For example, moving a row of fInMoney 50 from bill A to bill B
                            // lowers A's total by 50 and raises B's by 50.
                            if (!string.IsNullOrEmpty(_modMoneyInOut.fBillID) && _modMoneyInOut.fBillID != modMoneyInOut.fBillID)
                            {
                                pactOk = UpdatePact(_modMoneyInOut.fBillID, ref pactMsg) && pactOk;
                            }
                            //判断原账户是否有变化
                            if (modMoneyInOut.fAccountID.Equals(_modMoneyInOut.fAccountID))
                            {
                                // The account is unchanged, so only that account's balances are
                                // rebuilt.
                                result = MoneyInOutAccountSum(modMoneyInOut.fAccountID, ref _msg);
                            }
                            else
                            {
                                // An empty id makes MoneyInOutAccountSum rebuild every bank
                                // account, which covers both the old and the new account.
                                result = MoneyInOutAccountSum("", ref _msg);
                            }
                            // A pact failure overrides the account result and replaces _msg with
                            // the pact message.
                            if (!pactOk)
                            {
                                result = false;
                                _msg = pactMsg;
                            }

                        }
                        else
                        {
                            _msg = "更新失败。";
                        }
                    }
                    else
                    {
                        _msg = "未找到相关数据。";
                    }
                }
                else
                {
                    _msg = "参数错误。";
                }
            }
            catch (Exception ex)
            {
                _msg = "操作失败。" + ex.Message;
            }
            return result;

        }

        public bool MoneyInOutAccountSum(string _AccountID, ref string _msg)
        {
            // Rebuilds running balances for one bank account, or for all when _AccountID is blank.
            // Its update statements are collected and sent together through ExecuteSqlTran.
            bool result = false;
            try
            {
                _msg = "";
                List<string> listSql = new List<string>();
                DataTable dt = null;
                string strSql = "";
                //判断账户是否为空
                strSql = "SELECT fBankAccountID,fAccountNb FROM tblBankAccount ";
                // The status filter sits inside this where clause, so a blank id selects every
                // tblBankAccount row whatever its fSyncRecordStatus.
                if (_AccountID != null && _AccountID.Trim().Length > 0)
                {
                    strSql += " where fSyncRecordStatus>=0 and fBankAccountID='" + _AccountID.Replace("'", "''") + "' ";
                }
                DataSet ds = DbHelperSQL.Query(strSql);
                dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    //遍历账户
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Accounts with a blank id are skipped and produce no statements.
                        if (dt.Rows[i]["fBankAccountID"] != null && dt.Rows[i]["fBankAccountID"].ToString().Trim().Length > 0)
                        {
                            string ID = dt.Rows[i]["fBankAccountID"].ToString();
                            //遍历出入账情况
                            strSql = "select * from tblMoneyInOut where fAccountID='" + ID +
                                "' and fSyncRecordStatus>=0 order by fWriteTime ";
                            DataTable dtD = null;
                            DataSet ds1 = DbHelperSQL.Query(strSql);
                            dtD = ds1.Tables[0];
                            //余额
                            decimal SinceMoney = Utils.ObjToStr(dt.Rows[i]["fAccountNb"], "").Length < 8 ? Utils.ObjToDecimal(dt.Rows[i]["fAccountNb"], 0) : 0;
                            //用做计算
                            decimal B = 0;
                            // The opening balance is fAccountNb when its text is shorter than 8
                            // characters, otherwise 0. An account with no ledger rows gets that
                            // opening amount as its fMoney.
                            if (dtD != null && dtD.Rows.Count > 0)
                            {
                                for (int j = 0; j < dtD.Rows.Count; j++)
                                {
                                    //期初金额
                                    decimal BeginMoney;
                                    // Only the first row starts from fAccountNb; each later row
                                    // starts from the previous row's rounded balance held in B,
                                    // which is also 0 for a first row when fAccountNb is not used.
                                    if (j == 0 && Utils.ObjToStr(dt.Rows[i]["fAccountNb"], "").Length < 8)
                                    {
                                        BeginMoney = Utils.ObjToDecimal(dt.Rows[i]["fAccountNb"], 0);
                                    }
                                    else
                                    {
                                        BeginMoney = B;
                                    }
                                    //借方金额
                                    decimal InMoney = Utils.ObjToDecimal(dtD.Rows[j]["fInMoney"], 0);
                                    //贷方金额
                                    decimal OutMoney = Utils.ObjToDecimal(dtD.Rows[j]["fOutMoney"], 0);
                                    // Example: opening 100, then rows (in 50, out 0) and (in 0,
                                    // out 30.005) give balances of 150 and 119.995. The second
                                    // rounds away from zero to 120.00, and the next row begins at
                                    // 120.00.
                                    SinceMoney = BeginMoney + InMoney - OutMoney;
                                    SinceMoney = Math.Round(SinceMoney, 2, MidpointRounding.AwayFromZero);
                                    //字符串拼接
                                    strSql = "update tblMoneyInOut set fBeginMoney=" + Utils.ObjToDecimal(BeginMoney, 0) +
                                        ",fInMoney=" + Utils.ObjToDecimal(InMoney, 0) +
                                        ",fOutMoney=" + Utils.ObjToDecimal(OutMoney, 0) + ",fSinceMoney=" +
                                          Utils.ObjToDecimal(SinceMoney, 0) + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() +
                                        "' where fMInOutID='" + dtD.Rows[j]["fMInOutID"] + "' ";
                                    // Each row's statement also rewrites fInMoney and fOutMoney
                                    // with the values just read, plus a new fSyncLastModifyDate.
                                    listSql.Add(strSql);
                                    // The rounded balance is carried forward so the next row's
                                    // fBeginMoney matches this row's fSinceMoney.
                                    B = SinceMoney;
                                }
                            }
                            //更新账户数据
                            strSql = "update tblBankAccount set fMoney=" + SinceMoney +
                                ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fBankAccountID='" + ID + "' ";
                            // The account's fMoney becomes the last row's balance, or the opening
                            // amount when there are no rows.
                            listSql.Add(strSql);
                        }
                    }
                }

                //执行事务语句
                if (listSql.Count > 0)
                {
                    // Only a positive return code counts as success. When no statements were
                    // collected (no matching account), result stays false with an empty _msg.
                    int retcode = DbHelperSQL.ExecuteSqlTran(listSql);
                    if (retcode > 0)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception leaves result false and puts its message in _msg.
                _msg = "操作失败。" + ex.Message;
            }
            return result;
        }
    }
}
