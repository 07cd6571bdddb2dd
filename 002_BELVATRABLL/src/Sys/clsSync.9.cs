/*
 * Reconciles tables between two databases, one public method per table, each taking two serverDB
 * handles and returning "" or the message of the exception it caught. Every method makes two
 * passes. Pass one lists _db1 rows whose fSyncLastModifyDate is not earlier than fSyncDate, or
 * whose fSyncDate is null. It looks each one up on _db2 by key, then either inserts it or copies
 * whichever side has the later fSyncLastModifyDate over the other. Pass two mirrors this from _db2
 * to _db1, with a filter widened by a value read through _db1.bllIMmsgMgr. The methods use no
 * fields of the class, and within one method pass two always runs after pass one's writes.
 */
using System.Collections.Generic;
using System;

namespace BELVATRA.BLL.Sys
{
    using BELVATRA.Model;
    public partial class clsSync
    {
        /// <summary>
        /// Reconciles tblTCNum between _db1 and _db2 in two passes: first rows pending on _db1 are
        /// pushed or pulled against _db2, then rows pending on _db2 against _db1. Rows are matched
        /// by fID. The method returns an empty string, or the error message if the sync fails.
        /// </summary>
        public string TCNum_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            // _rest stays "" unless the catch block replaces it, so an empty return means every
            // query, lookup and write in both passes completed without throwing.
            string _rest = "";
            //取得tblTCNum
            try
            {
                // The string GetTabeName returns for "tblTCNum" is used only to widen the second
                // pass's filter; when it is "", the second filter is the same as the first apart
                // from a trailing space.
                string _DateTime = _db1.bllIMmsgMgr.GetTabeName("tblTCNum");
                if (!_DateTime.Equals(""))
                {
                    // With a returned value V, the second WHERE becomes "fSyncLastModifyDate >=
                    // fSyncDate or fSyncDate is null  or fSyncDate>'V'", which also selects _db2
                    // rows whose fSyncDate is greater than V.
                    _DateTime = " or fSyncDate>'" + _DateTime + "'";
                }
                // Pass one visits only _db1 rows changed since their last sync or never synced;
                // under SQL null rules, a row with a null fSyncLastModifyDate and a non-null
                // fSyncDate matches neither condition and is not listed.
                List<tblTCNum> dtServer = _db1.bllTCNum.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblTCNum item in dtServer)
                {
                    // _tmModel is the _db2 copy with the same fID, or null when _db2 has none;
                    // null sends the row to Add instead of the date comparison.
                    tblTCNum _tmModel = _db2.bllTCNum.GetModel(item.fID, true);
                    if (_tmModel == null)
                    {
                        // The row exists only on _db1, so it is inserted into _db2; because
                        // _tmModel is null, the write-back test below also passes when the row's
                        // fSyncDate is "".
                        _db2.bllTCNum.Add(item, true);
                    }
                    else
                    {
                        // A side with an empty fSyncLastModifyDate loses to a side that has one,
                        // so here _db2's copy overwrites the _db1 row. A null value is not equal
                        // to "", so it skips these two checks and reaches string.Compare, where
                        // null sorts before any string.
                        if (item.fSyncLastModifyDate == "" && _tmModel.fSyncLastModifyDate != "")
                        {
                            _db1.bllTCNum.Update(_tmModel, true);
                        }
                        else if (item.fSyncLastModifyDate != "" && _tmModel.fSyncLastModifyDate == "")
                        {
                            _db2.bllTCNum.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllTCNum.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllTCNum.Update(_tmModel, true);
                        }
                    }
                    // This runs unless _db2 won above. It writes the row back to its own source so
                    // a never-synced row is marked there. It is tested against the row as read
                    // from _db1.
                    if (item.fSyncDate == "" && (_tmModel == null || string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Trace: _db1 "B" against _db2 "A" passes the test (Compare > 0), and so
                        // does a missing _db2 row; _db1 "" against _db2 "A" fails because "" sorts
                        // first. An fSyncDate that is null rather than "" never passes.
                        _db1.bllTCNum.Update(item, true);
                    }
                }
                // This query runs only after pass one has finished writing, so it sees _db2 as
                // pass one left it, including rows just added there, and those rows can be
                // compared again from the other side.
                List<tblTCNum> dtServer2 = _db2.bllTCNum.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _DateTime, true);
                // Mirror of pass one with the roles swapped: item2 is the _db2 row being pushed
                // and _tmModel is the matching _db1 copy.
                foreach (tblTCNum _item2 in dtServer2)
                {
                    tblTCNum item2 = _item2;
                    // Lookup on _db1 by fID; a null result means the row exists only on _db2.
                    tblTCNum _tmModel = _db1.bllTCNum.GetModel(item2.fID, true);
                    if (_tmModel == null)
                    {
                        // The _db2 row is inserted into _db1; the write-back test below then
                        // passes when its fSyncDate is "".
                        _db1.bllTCNum.Add(item2, true);
                    }
                    else
                    {
                        // The empty-date rule now favours _db2: a _db1 copy without a modify date
                        // is overwritten by a _db2 row that has one.
                        if (_tmModel.fSyncLastModifyDate == "" && item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllTCNum.Update(item2, true);
                        }
                        else if (_tmModel.fSyncLastModifyDate != "" && item2.fSyncLastModifyDate == "")
                        {
                            // _db1 has a modify date and _db2 does not, so _db1's copy is written
                            // over the _db2 row.
                            _db2.bllTCNum.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) > 0)
                        {
                            // _db1's date sorts later as text, so its copy goes to _db2; the next
                            // branch handles the reverse, and equal values again move nothing.
                            _db2.bllTCNum.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllTCNum.Update(item2, true);
                        }
                    }
                    // The test reads item2 against _tmModel. It passes when the _db1 copy was
                    // missing, or when _db2's date is not earlier, and the _db2 row's fSyncDate is
                    // exactly "". The row is then written back to _db2 only.
                    if (item2.fSyncDate == "" && (_tmModel == null || string.Compare(item2.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllTCNum.Update(item2, true);
                    }
                }
            }
            catch (Exception ex) { _rest = ex.Message; }
            // Any exception ends both passes at once; writes already made are not undone by this
            // method, and the caller receives only ex.Message.
            return _rest;
        }

        /// <summary>
        /// This is the same two-pass reconciliation as TCNum_SyncData, applied to tblTiCheng and
        /// matched by fID. It returns an empty string, or the error message if the sync fails.
        /// </summary>
        public string TiCheng_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            // As in every method here, the returned string is the only error signal, because the
            // catch block keeps any exception from reaching the caller.
            string _rest = "";
            //取得tblTiCheng
            try
            {
                // The name passed is "tblTiCheng"; only the second pass's query uses the value
                // that comes back.
                string _DateTime = _db1.bllIMmsgMgr.GetTabeName("tblTiCheng");
                if (!_DateTime.Equals(""))
                {
                    _DateTime = " or fSyncDate>'" + _DateTime + "'";
                }
                // Pass one's filter has no extra clause, so only _db1 rows with a modify date at
                // or after their sync date, or with no sync date, are visited.
                List<tblTiCheng> dtServer = _db1.bllTiCheng.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblTiCheng item in dtServer)
                {
                    tblTiCheng _tmModel = _db2.bllTiCheng.GetModel(item.fID, true);
                    if (_tmModel == null)
                    {
                        _db2.bllTiCheng.Add(item, true);
                    }
                    else
                    {
                        // Trace: _db1 row "" against _db2 copy "A" takes this branch and _db1
                        // receives _db2's copy; the write-back test below then fails because ""
                        // compares below "A".
                        if (item.fSyncLastModifyDate == "" && _tmModel.fSyncLastModifyDate != "")
                        {
                            _db1.bllTiCheng.Update(_tmModel, true);
                        }
                        else if (item.fSyncLastModifyDate != "" && _tmModel.fSyncLastModifyDate == "")
                        {
                            _db2.bllTiCheng.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) > 0)
                        {
                            // Trace: _db1 "B" against _db2 "A" lands here and overwrites _db2; if
                            // the _db1 row's fSyncDate is "", it is also written back to _db1
                            // below.
                            _db2.bllTiCheng.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllTiCheng.Update(_tmModel, true);
                        }
                    }
                    // Only an fSyncDate equal to "" triggers the write-back; a row listed because
                    // its modify date is at or after a non-empty sync date is not written back
                    // here.
                    if (item.fSyncDate == "" && (_tmModel == null || string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllTiCheng.Update(item, true);
                    }
                }
                // _DateTime is appended after "is null ", so the clause joins with OR and only
                // adds rows to what the first condition already selects.
                List<tblTiCheng> dtServer2 = _db2.bllTiCheng.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _DateTime, true);
                foreach (tblTiCheng _item2 in dtServer2)
                {
                    tblTiCheng item2 = _item2;
                    tblTiCheng _tmModel = _db1.bllTiCheng.GetModel(item2.fID, true);
                    if (_tmModel == null)
                    {
                        _db1.bllTiCheng.Add(item2, true);
                    }
                    else
                    {
                        // Trace: _db1 copy "" and _db2 row "A" means _db1 receives the _db2 row,
                        // and the write-back test passes because "A" sorts after "".
                        if (_tmModel.fSyncLastModifyDate == "" && item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllTiCheng.Update(item2, true);
                        }
                        else if (_tmModel.fSyncLastModifyDate != "" && item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllTiCheng.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllTiCheng.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllTiCheng.Update(item2, true);
                        }
                    }
                    // Pass two's write-back targets _db2, the row's source, just as pass one's
                    // targets _db1.
                    if (item2.fSyncDate == "" && (_tmModel == null || string.Compare(item2.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllTiCheng.Update(item2, true);
                    }
                }
            }
            catch (Exception ex) { _rest = ex.Message; }
            // Returns "" on success or the caught message; the pass that threw may have left some
            // rows reconciled and others not.
            return _rest;
        }

        /// <summary>
        /// This is the same two-pass reconciliation, applied to tblTipMsg and matched by fID. It
        /// returns an empty string, or the error message if the sync fails.
        /// </summary>
        public string TipMsg_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string _rest = "";
            //取得tblTipMsg
            try
            {
                // GetTabeName is called on _db1's bllIMmsgMgr for "tblTipMsg", yet the clause it
                // builds filters the query against _db2.
                string _DateTime = _db1.bllIMmsgMgr.GetTabeName("tblTipMsg");
                if (!_DateTime.Equals(""))
                {
                    _DateTime = " or fSyncDate>'" + _DateTime + "'";
                }
                // If _db1 has no pending tblTipMsg rows the loop does nothing, and pass two still
                // runs.
                List<tblTipMsg> dtServer = _db1.bllTipMsg.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblTipMsg item in dtServer)
                {
                    tblTipMsg _tmModel = _db2.bllTipMsg.GetModel(item.fID, true);
                    if (_tmModel == null)
                    {
                        // Missing on _db2: the _db1 row object is passed to Add on _db2 without
                        // changes made by this method.
                        _db2.bllTipMsg.Add(item, true);
                    }
                    else
                    {
                        if (item.fSyncLastModifyDate == "" && _tmModel.fSyncLastModifyDate != "")
                        {
                            _db1.bllTipMsg.Update(_tmModel, true);
                        }
                        else if (item.fSyncLastModifyDate != "" && _tmModel.fSyncLastModifyDate == "")
                        {
                            // _db1 has a modify date and _db2's copy has "", so _db1's row
                            // replaces _db2's.
                            _db2.bllTipMsg.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) > 0)
                        {
                            // Both dates are set and _db1's sorts later as text, so _db2 is
                            // overwritten with _db1's row.
                            _db2.bllTipMsg.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllTipMsg.Update(_tmModel, true);
                        }
                    }
                    // The row is marked on _db1 as its source, unless _db2 won above.
                    if (item.fSyncDate == "" && (_tmModel == null || string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Trace: a row added to _db2 just above, with fSyncDate "", is also
                        // written back to _db1 here because _tmModel was null.
                        _db1.bllTipMsg.Update(item, true);
                    }
                }
                // The second query is built with the clause from the start of the method; a ""
                // value from GetTabeName adds nothing but a trailing space.
                List<tblTipMsg> dtServer2 = _db2.bllTipMsg.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _DateTime, true);
                foreach (tblTipMsg _item2 in dtServer2)
                {
                    tblTipMsg item2 = _item2;
                    // The _db1 copy is looked up by the _db2 row's fID, after pass one's writes.
                    tblTipMsg _tmModel = _db1.bllTipMsg.GetModel(item2.fID, true);
                    if (_tmModel == null)
                    {
                        _db1.bllTipMsg.Add(item2, true);
                    }
                    else
                    {
                        if (_tmModel.fSyncLastModifyDate == "" && item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllTipMsg.Update(item2, true);
                        }
                        else if (_tmModel.fSyncLastModifyDate != "" && item2.fSyncLastModifyDate == "")
                        {
                            // _db2's row has no modify date but _db1's copy does, so _db1's copy
                            // is written to _db2.
                            _db2.bllTipMsg.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllTipMsg.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllTipMsg.Update(item2, true);
                        }
                    }
                    // If _db1's copy won above, Compare(item2, _tmModel) is below zero and the
                    // _db2 row is not written back.
                    if (item2.fSyncDate == "" && (_tmModel == null || string.Compare(item2.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllTipMsg.Update(item2, true);
                    }
                }
            }
            catch (Exception ex) { _rest = ex.Message; }
            // Returns "" or the message of the first exception thrown in either pass.
            return _rest;
        }

        /// <summary>
        /// This is the same two-pass reconciliation, applied to tblWareHouseInfo and matched by
        /// fID. It returns an empty string, or the error message if the sync fails.
        /// </summary>
        public string WareHouseInfo_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string _rest = "";
            //取得tblWareHouseInfo
            try
            {
                // Value read for "tblWareHouseInfo"; if non-empty, it becomes the extra OR clause
                // for pass two.
                string _DateTime = _db1.bllIMmsgMgr.GetTabeName("tblWareHouseInfo");
                if (!_DateTime.Equals(""))
                {
                    _DateTime = " or fSyncDate>'" + _DateTime + "'";
                }
                // Pending _db1 rows; an empty list skips straight to pass two.
                List<tblWareHouseInfo> dtServer = _db1.bllWareHouseInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblWareHouseInfo item in dtServer)
                {
                    // _db2 copy matched by fID; null means insert, non-null means compare modify
                    // dates.
                    tblWareHouseInfo _tmModel = _db2.bllWareHouseInfo.GetModel(item.fID, true);
                    if (_tmModel == null)
                    {
                        _db2.bllWareHouseInfo.Add(item, true);
                    }
                    else
                    {
                        // Empty modify date on _db1 and a value on _db2: _db2's copy overwrites
                        // _db1, and the write-back below is then skipped.
                        if (item.fSyncLastModifyDate == "" && _tmModel.fSyncLastModifyDate != "")
                        {
                            _db1.bllWareHouseInfo.Update(_tmModel, true);
                        }
                        else if (item.fSyncLastModifyDate != "" && _tmModel.fSyncLastModifyDate == "")
                        {
                            _db2.bllWareHouseInfo.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) > 0)
                        {
                            // Worked case: _db1 "B", _db2 "A" means Compare returns > 0 and _db2
                            // receives _db1's row.
                            _db2.bllWareHouseInfo.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllWareHouseInfo.Update(_tmModel, true);
                        }
                    }
                    // Reached after every branch above; it depends only on _db1's fSyncDate being
                    // "" and its modify date not sorting below _db2's.
                    if (item.fSyncDate == "" && (_tmModel == null || string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllWareHouseInfo.Update(item, true);
                    }
                }
                // Pass two lists _db2 rows pending by the same rule, plus any selected by the
                // extra fSyncDate clause.
                List<tblWareHouseInfo> dtServer2 = _db2.bllWareHouseInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _DateTime, true);
                foreach (tblWareHouseInfo _item2 in dtServer2)
                {
                    tblWareHouseInfo item2 = _item2;
                    tblWareHouseInfo _tmModel = _db1.bllWareHouseInfo.GetModel(item2.fID, true);
                    if (_tmModel == null)
                    {
                        // A row found only on _db2 is added to _db1.
                        _db1.bllWareHouseInfo.Add(item2, true);
                    }
                    else
                    {
                        if (_tmModel.fSyncLastModifyDate == "" && item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllWareHouseInfo.Update(item2, true);
                        }
                        else if (_tmModel.fSyncLastModifyDate != "" && item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllWareHouseInfo.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllWareHouseInfo.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllWareHouseInfo.Update(item2, true);
                        }
                    }
                    // With equal dates on both sides nothing was copied above, but the _db2 row is
                    // still written back to _db2 when its fSyncDate is "".
                    if (item2.fSyncDate == "" && (_tmModel == null || string.Compare(item2.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllWareHouseInfo.Update(item2, true);
                    }
                }
            }
            catch (Exception ex) { _rest = ex.Message; }
            // Empty string on success, otherwise the exception's message.
            return _rest;
        }

        /// <summary>
        /// This is the same two-pass reconciliation, applied to tblWorkLog and matched by fID. It
        /// returns an empty string, or the error message if the sync fails.
        /// </summary>
        public string WorkLog_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string _rest = "";
            //取得tblWorkLog
            try
            {
                // Same filter widening as the other methods, here for "tblWorkLog".
                string _DateTime = _db1.bllIMmsgMgr.GetTabeName("tblWorkLog");
                if (!_DateTime.Equals(""))
                {
                    _DateTime = " or fSyncDate>'" + _DateTime + "'";
                }
                // _db1 rows of tblWorkLog that are pending under the shared filter.
                List<tblWorkLog> dtServer = _db1.bllWorkLog.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblWorkLog item in dtServer)
                {
                    // Lookup on _db2 by fID.
                    tblWorkLog _tmModel = _db2.bllWorkLog.GetModel(item.fID, true);
                    if (_tmModel == null)
                    {
                        _db2.bllWorkLog.Add(item, true);
                    }
                    else
                    {
                        // Empty-date rule: the side without a modify date takes the other side's
                        // row.
                        if (item.fSyncLastModifyDate == "" && _tmModel.fSyncLastModifyDate != "")
                        {
                            _db1.bllWorkLog.Update(_tmModel, true);
                        }
                        else if (item.fSyncLastModifyDate != "" && _tmModel.fSyncLastModifyDate == "")
                        {
                            _db2.bllWorkLog.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) > 0)
                        {
                            // Text comparison decides; _db1's later value is pushed to _db2.
                            _db2.bllWorkLog.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllWorkLog.Update(_tmModel, true);
                        }
                    }
                    // Write-back to _db1 for rows whose fSyncDate is "", unless _db2's copy sorted
                    // later.
                    if (item.fSyncDate == "" && (_tmModel == null || string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllWorkLog.Update(item, true);
                    }
                }
                // Runs after pass one, so rows written to _db2 above can be listed again here.
                List<tblWorkLog> dtServer2 = _db2.bllWorkLog.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _DateTime, true);
                foreach (tblWorkLog _item2 in dtServer2)
                {
                    tblWorkLog item2 = _item2;
                    tblWorkLog _tmModel = _db1.bllWorkLog.GetModel(item2.fID, true);
                    if (_tmModel == null)
                    {
                        // Insert into _db1 for a row found only on _db2.
                        _db1.bllWorkLog.Add(item2, true);
                    }
                    else
                    {
                        if (_tmModel.fSyncLastModifyDate == "" && item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllWorkLog.Update(item2, true);
                        }
                        else if (_tmModel.fSyncLastModifyDate != "" && item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllWorkLog.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) > 0)
                        {
                            // _db1's copy sorts later, so it overwrites the _db2 row even though
                            // that row was the one found pending.
                            _db2.bllWorkLog.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllWorkLog.Update(item2, true);
                        }
                    }
                    if (item2.fSyncDate == "" && (_tmModel == null || string.Compare(item2.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to the _db2 source under the mirrored test.
                        _db2.bllWorkLog.Update(item2, true);
                    }
                }
            }
            catch (Exception ex) { _rest = ex.Message; }
            // Returns "" or the caught message.
            return _rest;
        }

        /// <summary>
        /// This is the same two-pass reconciliation, applied to tblWorkTask and matched by fID. It
        /// returns an empty string, or the error message if the sync fails.
        /// </summary>
        public string WorkTask_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string _rest = "";
            //取得tblWorkTask
            try
            {
                // Widening value read for "tblWorkTask".
                string _DateTime = _db1.bllIMmsgMgr.GetTabeName("tblWorkTask");
                if (!_DateTime.Equals(""))
                {
                    _DateTime = " or fSyncDate>'" + _DateTime + "'";
                }
                // Pass one over pending _db1 tblWorkTask rows.
                List<tblWorkTask> dtServer = _db1.bllWorkTask.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblWorkTask item in dtServer)
                {
                    tblWorkTask _tmModel = _db2.bllWorkTask.GetModel(item.fID, true);
                    if (_tmModel == null)
                    {
                        // Insert into _db2 when no row has the same fID.
                        _db2.bllWorkTask.Add(item, true);
                    }
                    else
                    {
                        if (item.fSyncLastModifyDate == "" && _tmModel.fSyncLastModifyDate != "")
                        {
                            // _db1 lacks a modify date, so _db2's copy is written to _db1.
                            _db1.bllWorkTask.Update(_tmModel, true);
                        }
                        else if (item.fSyncLastModifyDate != "" && _tmModel.fSyncLastModifyDate == "")
                        {
                            _db2.bllWorkTask.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllWorkTask.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) < 0)
                        {
                            // _db2's date sorts later, so _db1 takes _db2's copy; equal values
                            // fall through with no copy.
                            _db1.bllWorkTask.Update(_tmModel, true);
                        }
                    }
                    if (item.fSyncDate == "" && (_tmModel == null || string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db1 for never-synced rows whose modify date did not sort
                        // below _db2's.
                        _db1.bllWorkTask.Update(item, true);
                    }
                }
                // Pass two over pending _db2 rows, with the optional extra OR clause.
                List<tblWorkTask> dtServer2 = _db2.bllWorkTask.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _DateTime, true);
                foreach (tblWorkTask _item2 in dtServer2)
                {
                    tblWorkTask item2 = _item2;
                    tblWorkTask _tmModel = _db1.bllWorkTask.GetModel(item2.fID, true);
                    if (_tmModel == null)
                    {
                        _db1.bllWorkTask.Add(item2, true);
                    }
                    else
                    {
                        if (_tmModel.fSyncLastModifyDate == "" && item2.fSyncLastModifyDate != "")
                        {
                            // _db1 lacks a modify date, so the _db2 row is written to _db1.
                            _db1.bllWorkTask.Update(item2, true);
                        }
                        else if (_tmModel.fSyncLastModifyDate != "" && item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllWorkTask.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllWorkTask.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) < 0)
                        {
                            // _db2's value sorts later, so _db1 takes the _db2 row.
                            _db1.bllWorkTask.Update(item2, true);
                        }
                    }
                    if (item2.fSyncDate == "" && (_tmModel == null || string.Compare(item2.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db2 under the mirrored test.
                        _db2.bllWorkTask.Update(item2, true);
                    }
                }
            }
            catch (Exception ex) { _rest = ex.Message; }
            // Returns "" or the caught message.
            return _rest;
        }

        /// <summary>
        /// This is the same two-pass reconciliation, applied to tblZCReplace and matched by fID. It
        /// returns an empty string, or the error message if the sync fails.
        /// </summary>
        public string ZCReplace_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string _rest = "";
            //取得tblZCReplace
            try
            {
                // Widening value read for "tblZCReplace".
                string _DateTime = _db1.bllIMmsgMgr.GetTabeName("tblZCReplace");
                if (!_DateTime.Equals(""))
                {
                    _DateTime = " or fSyncDate>'" + _DateTime + "'";
                }
                // Pass one over pending _db1 tblZCReplace rows.
                List<tblZCReplace> dtServer = _db1.bllZCReplace.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblZCReplace item in dtServer)
                {
                    tblZCReplace _tmModel = _db2.bllZCReplace.GetModel(item.fID, true);
                    if (_tmModel == null)
                    {
                        // Insert into _db2 when missing there.
                        _db2.bllZCReplace.Add(item, true);
                    }
                    else
                    {
                        if (item.fSyncLastModifyDate == "" && _tmModel.fSyncLastModifyDate != "")
                        {
                            _db1.bllZCReplace.Update(_tmModel, true);
                        }
                        else if (item.fSyncLastModifyDate != "" && _tmModel.fSyncLastModifyDate == "")
                        {
                            // _db2's copy has no modify date, so _db1's row overwrites it.
                            _db2.bllZCReplace.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllZCReplace.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) < 0)
                        {
                            // _db2's later value wins, and _db1 is overwritten.
                            _db1.bllZCReplace.Update(_tmModel, true);
                        }
                    }
                    if (item.fSyncDate == "" && (_tmModel == null || string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db1 under pass one's test.
                        _db1.bllZCReplace.Update(item, true);
                    }
                }
                // Pass two over _db2 with the possibly widened filter.
                List<tblZCReplace> dtServer2 = _db2.bllZCReplace.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _DateTime, true);
                foreach (tblZCReplace _item2 in dtServer2)
                {
                    tblZCReplace item2 = _item2;
                    tblZCReplace _tmModel = _db1.bllZCReplace.GetModel(item2.fID, true);
                    if (_tmModel == null)
                    {
                        // Insert into _db1 when missing there.
                        _db1.bllZCReplace.Add(item2, true);
                    }
                    else
                    {
                        if (_tmModel.fSyncLastModifyDate == "" && item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllZCReplace.Update(item2, true);
                        }
                        else if (_tmModel.fSyncLastModifyDate != "" && item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllZCReplace.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) > 0)
                        {
                            // _db1's later value wins, and _db2 is overwritten.
                            _db2.bllZCReplace.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllZCReplace.Update(item2, true);
                        }
                    }
                    if (item2.fSyncDate == "" && (_tmModel == null || string.Compare(item2.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db2 when its fSyncDate is "" and its date did not lose.
                        _db2.bllZCReplace.Update(item2, true);
                    }
                }
            }
            catch (Exception ex) { _rest = ex.Message; }
            // Returns "" or the caught message.
            return _rest;
        }

        /// <summary>
        /// Same two-pass reconciliation for tblZhiriInfo, except that rows are matched on fZhiriID
        /// rather than fID in both lookups; returns "" or the caught exception's message.
        /// </summary>
        public string ZhiriInfo_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string _rest = "";
            //取得tblZhiriInfo
            try
            {
                // Widening value read for "tblZhiriInfo".
                string _DateTime = _db1.bllIMmsgMgr.GetTabeName("tblZhiriInfo");
                if (!_DateTime.Equals(""))
                {
                    _DateTime = " or fSyncDate>'" + _DateTime + "'";
                }
                List<tblZhiriInfo> dtServer = _db1.bllZhiriInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblZhiriInfo item in dtServer)
                {
                    // The _db2 lookup uses fZhiriID; a row with the same fZhiriID on _db2 is
                    // treated as the same row.
                    tblZhiriInfo _tmModel = _db2.bllZhiriInfo.GetModel(item.fZhiriID, true);
                    if (_tmModel == null)
                    {
                        // No _db2 row has this fZhiriID, so the _db1 row is inserted.
                        _db2.bllZhiriInfo.Add(item, true);
                    }
                    else
                    {
                        if (item.fSyncLastModifyDate == "" && _tmModel.fSyncLastModifyDate != "")
                        {
                            _db1.bllZhiriInfo.Update(_tmModel, true);
                        }
                        else if (item.fSyncLastModifyDate != "" && _tmModel.fSyncLastModifyDate == "")
                        {
                            _db2.bllZhiriInfo.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) > 0)
                        {
                            // _db1's later value overwrites _db2.
                            _db2.bllZhiriInfo.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllZhiriInfo.Update(_tmModel, true);
                        }
                    }
                    // Write-back to _db1 under pass one's test.
                    if (item.fSyncDate == "" && (_tmModel == null || string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllZhiriInfo.Update(item, true);
                    }
                }
                List<tblZhiriInfo> dtServer2 = _db2.bllZhiriInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _DateTime, true);
                foreach (tblZhiriInfo _item2 in dtServer2)
                {
                    tblZhiriInfo item2 = _item2;
                    // Pass two also matches on fZhiriID when looking up the _db1 copy.
                    tblZhiriInfo _tmModel = _db1.bllZhiriInfo.GetModel(item2.fZhiriID, true);
                    if (_tmModel == null)
                    {
                        _db1.bllZhiriInfo.Add(item2, true);
                    }
                    else
                    {
                        if (_tmModel.fSyncLastModifyDate == "" && item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllZhiriInfo.Update(item2, true);
                        }
                        else if (_tmModel.fSyncLastModifyDate != "" && item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllZhiriInfo.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) > 0)
                        {
                            // _db1's later value overwrites _db2.
                            _db2.bllZhiriInfo.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllZhiriInfo.Update(item2, true);
                        }
                    }
                    if (item2.fSyncDate == "" && (_tmModel == null || string.Compare(item2.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db2 under the mirrored test.
                        _db2.bllZhiriInfo.Update(item2, true);
                    }
                }
            }
            catch (Exception ex) { _rest = ex.Message; }
            // Returns "" or the caught message.
            return _rest;
        }

        /// <summary>
        /// This is the same two-pass reconciliation, applied to TWFBasicStep and matched by fID. It
        /// returns an empty string, or the error message if the sync fails.
        /// </summary>
        public string BasicStep_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string _rest = "";
            //取得TWFBasicStep
            try
            {
                // Widening value read for "TWFBasicStep".
                string _DateTime = _db1.bllIMmsgMgr.GetTabeName("TWFBasicStep");
                if (!_DateTime.Equals(""))
                {
                    _DateTime = " or fSyncDate>'" + _DateTime + "'";
                }
                // Pass one over pending _db1 rows through bllBasicStep.
                List<TWFBasicStep> dtServer = _db1.bllBasicStep.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (TWFBasicStep item in dtServer)
                {
                    // Matched by fID on _db2.
                    TWFBasicStep _tmModel = _db2.bllBasicStep.GetModel(item.fID, true);
                    if (_tmModel == null)
                    {
                        _db2.bllBasicStep.Add(item, true);
                    }
                    else
                    {
                        if (item.fSyncLastModifyDate == "" && _tmModel.fSyncLastModifyDate != "")
                        {
                            _db1.bllBasicStep.Update(_tmModel, true);
                        }
                        else if (item.fSyncLastModifyDate != "" && _tmModel.fSyncLastModifyDate == "")
                        {
                            // _db1 has a modify date and _db2 has "", so _db2 takes _db1's row.
                            _db2.bllBasicStep.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllBasicStep.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllBasicStep.Update(_tmModel, true);
                        }
                    }
                    if (item.fSyncDate == "" && (_tmModel == null || string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db1 under pass one's test.
                        _db1.bllBasicStep.Update(item, true);
                    }
                }
                // Pass two over pending _db2 rows with the optional extra clause.
                List<TWFBasicStep> dtServer2 = _db2.bllBasicStep.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _DateTime, true);
                foreach (TWFBasicStep _item2 in dtServer2)
                {
                    TWFBasicStep item2 = _item2;
                    TWFBasicStep _tmModel = _db1.bllBasicStep.GetModel(item2.fID, true);
                    if (_tmModel == null)
                    {
                        // Insert into _db1 when no copy exists.
                        _db1.bllBasicStep.Add(item2, true);
                    }
                    else
                    {
                        if (_tmModel.fSyncLastModifyDate == "" && item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllBasicStep.Update(item2, true);
                        }
                        else if (_tmModel.fSyncLastModifyDate != "" && item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllBasicStep.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllBasicStep.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) < 0)
                        {
                            // _db2's later value overwrites _db1.
                            _db1.bllBasicStep.Update(item2, true);
                        }
                    }
                    if (item2.fSyncDate == "" && (_tmModel == null || string.Compare(item2.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db2 under the mirrored test.
                        _db2.bllBasicStep.Update(item2, true);
                    }
                }
            }
            catch (Exception ex) { _rest = ex.Message; }
            // Returns "" or the caught message.
            return _rest;
        }

        /// <summary>
        /// Two-pass reconciliation for TWFDuty through bllDuty, matching rows on fDutyID; returns
        /// "" or the caught exception's message.
        /// </summary>
        public string Dutyp_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string _rest = "";
            //取得TWFDuty
            try
            {
                // Widening value read for "TWFDuty".
                string _DateTime = _db1.bllIMmsgMgr.GetTabeName("TWFDuty");
                if (!_DateTime.Equals(""))
                {
                    _DateTime = " or fSyncDate>'" + _DateTime + "'";
                }
                List<TWFDuty> dtServer = _db1.bllDuty.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (TWFDuty item in dtServer)
                {
                    // The _db2 lookup uses fDutyID instead of fID.
                    TWFDuty _tmModel = _db2.bllDuty.GetModel(item.fDutyID, true);
                    if (_tmModel == null)
                    {
                        // No _db2 row has this fDutyID, so the _db1 row is inserted.
                        _db2.bllDuty.Add(item, true);
                    }
                    else
                    {
                        if (item.fSyncLastModifyDate == "" && _tmModel.fSyncLastModifyDate != "")
                        {
                            _db1.bllDuty.Update(_tmModel, true);
                        }
                        else if (item.fSyncLastModifyDate != "" && _tmModel.fSyncLastModifyDate == "")
                        {
                            _db2.bllDuty.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllDuty.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) < 0)
                        {
                            // _db2's later value overwrites _db1.
                            _db1.bllDuty.Update(_tmModel, true);
                        }
                    }
                    if (item.fSyncDate == "" && (_tmModel == null || string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db1 under pass one's test.
                        _db1.bllDuty.Update(item, true);
                    }
                }
                List<TWFDuty> dtServer2 = _db2.bllDuty.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _DateTime, true);
                foreach (TWFDuty _item2 in dtServer2)
                {
                    TWFDuty item2 = _item2;
                    // Pass two also matches on fDutyID.
                    TWFDuty _tmModel = _db1.bllDuty.GetModel(item2.fDutyID, true);
                    if (_tmModel == null)
                    {
                        _db1.bllDuty.Add(item2, true);
                    }
                    else
                    {
                        if (_tmModel.fSyncLastModifyDate == "" && item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllDuty.Update(item2, true);
                        }
                        else if (_tmModel.fSyncLastModifyDate != "" && item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllDuty.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) > 0)
                        {
                            // _db1's later value overwrites _db2.
                            _db2.bllDuty.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllDuty.Update(item2, true);
                        }
                    }
                    if (item2.fSyncDate == "" && (_tmModel == null || string.Compare(item2.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db2 under the mirrored test.
                        _db2.bllDuty.Update(item2, true);
                    }
                }
            }
            catch (Exception ex) { _rest = ex.Message; }
            // Returns "" or the caught message.
            return _rest;
        }

        /// <summary>
        /// Two-pass reconciliation for TWFMenu through bllMenu, matching rows on fMenuNb; returns
        /// "" or the caught exception's message.
        /// </summary>
        public string Menu_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string _rest = "";
            //取得TWFMenu
            try
            {
                // Widening value read for "TWFMenu".
                string _DateTime = _db1.bllIMmsgMgr.GetTabeName("TWFMenu");
                if (!_DateTime.Equals(""))
                {
                    _DateTime = " or fSyncDate>'" + _DateTime + "'";
                }
                List<TWFMenu> dtServer = _db1.bllMenu.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (TWFMenu item in dtServer)
                {
                    // The _db2 lookup uses fMenuNb as the key.
                    TWFMenu _tmModel = _db2.bllMenu.GetModel(item.fMenuNb, true);
                    if (_tmModel == null)
                    {
                        // No _db2 row has this fMenuNb, so the _db1 row is inserted.
                        _db2.bllMenu.Add(item, true);
                    }
                    else
                    {
                        if (item.fSyncLastModifyDate == "" && _tmModel.fSyncLastModifyDate != "")
                        {
                            _db1.bllMenu.Update(_tmModel, true);
                        }
                        else if (item.fSyncLastModifyDate != "" && _tmModel.fSyncLastModifyDate == "")
                        {
                            _db2.bllMenu.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) > 0)
                        {
                            // _db1's later value overwrites _db2.
                            _db2.bllMenu.Update(item, true);
                        }
                        else if (string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllMenu.Update(_tmModel, true);
                        }
                    }
                    if (item.fSyncDate == "" && (_tmModel == null || string.Compare(item.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db1 under pass one's test.
                        _db1.bllMenu.Update(item, true);
                    }
                }
                List<TWFMenu> dtServer2 = _db2.bllMenu.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _DateTime, true);
                foreach (TWFMenu _item2 in dtServer2)
                {
                    TWFMenu item2 = _item2;
                    // Pass two also matches on fMenuNb.
                    TWFMenu _tmModel = _db1.bllMenu.GetModel(item2.fMenuNb, true);
                    if (_tmModel == null)
                    {
                        _db1.bllMenu.Add(item2, true);
                    }
                    else
                    {
                        if (_tmModel.fSyncLastModifyDate == "" && item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllMenu.Update(item2, true);
                        }
                        else if (_tmModel.fSyncLastModifyDate != "" && item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllMenu.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) > 0)
                        {
                            // _db1's later value overwrites _db2.
                            _db2.bllMenu.Update(_tmModel, true);
                        }
                        else if (string.Compare(_tmModel.fSyncLastModifyDate, item2.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllMenu.Update(item2, true);
                        }
                    }
                    if (item2.fSyncDate == "" && (_tmModel == null || string.Compare(item2.fSyncLastModifyDate, _tmModel.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db2 under the mirrored test.
                        _db2.bllMenu.Update(item2, true);
                    }
                }
            }
            catch (Exception ex) { _rest = ex.Message; }
            // Returns "" or the message of the first exception thrown in either pass.
            return _rest;
        }
    }
}
