/*
 * Reconciles project tables between two databases, _db1 and _db2, with one public method per
 * table, and every method follows the same two-pass pattern. Pass one selects _db1 rows whose
 * fSyncLastModifyDate is at or after their fSyncDate, or whose fSyncDate is NULL, and matches each
 * by key in _db2. A missing row is inserted, and when both sides hold it, the side with the
 * non-empty or larger modify string is copied over the other. Pass two repeats this from _db2,
 * whose query may be widened by a value _db1's message manager returns for the table name. The
 * methods share no state, and pass one always runs first, so rows it copied into _db2 can be
 * selected again in pass two.
 */
using System;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.BLL.RemoteDB;

namespace BELVATRA.BLL.Sys
{
    /// <summary>
    /// 所有关于项目同步的方法类
    /// (命名规范以表名为准,global为首)
    /// </summary>
    public partial class clsSync
    {
        #region 项目概算价格及信息

        /// <summary> 同步 [项目预算] </summary>
        /// <param name="_db1">本机连接</param>
        /// <param name="_db2">对方连接</param>
        public string PrjCosts_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Stays empty on success. If an exception stops the sync, its message is returned here,
            // so a caller can tell from the return value whether the sync failed.
            string _str = "";
            // Any exception ends the whole method, and its message is returned. Rows already written
            // to either side stay written, and rows not yet reached wait for the next run.
            try
            {
                //获取最后同步时间(表1中数据必须是修改过的,修改时间在表1中的同步时间内以及对方的同步时间内)
                string _P = _db1.bllIMmsgMgr.GetTabeName("tblPrjCosts");
                // The value GetTabeName returns for "tblPrjCosts" is used only as a bound on
                // fSyncDate in the _db2 query. An empty result adds no condition. A null result
                // would throw on Equals and end the method through the catch.
                if (!_P.Equals(""))
                {
                    // Doubling each single quote keeps the value inside one quoted SQL literal.
                    // For a returned value v the text becomes " or fSyncDate>'v'", with a leading
                    // space so it can be appended directly to the base filter. It widens the _db2
                    // selection to rows whose fSyncDate sorts after v.
                    _P = " or fSyncDate>'" + _P.Replace("'", "''") + "'";
                }
                // Pass one picks the _db1 rows that may need pushing: rows modified at or after
                // their own sync mark, plus rows with no mark at all. The comparison runs in SQL
                // on the stored column values, so only candidates reach the loop.
                List<BELVATRA.Model.tblPrjCosts> _LS = _db1.bllPrjCosts.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                // Rows are handled one at a time with no transaction around the loop. An exception
                // on one row leaves earlier rows written on both sides and later rows untouched
                // until the next run.
                foreach (BELVATRA.Model.tblPrjCosts _dr in _LS)
                {
                    // fProjectID is the key that links the two copies of a row. A null result
                    // means _db2 has no row with this key.
                    BELVATRA.Model.tblPrjCosts _drNew = _db2.bllPrjCosts.GetModel(_dr.fProjectID, true);
                    // A row that exists only in _db1 needs no comparison. The whole _db1 model is
                    // inserted into _db2 as read.
                    if (_drNew == null)
                    {
                        _db2.bllPrjCosts.Add(_dr, true);
                    }
                    else
                    {
                        // Conflict rules for a row present on both sides. A side with an empty
                        // modify string always loses to a side that has one. Otherwise the larger
                        // string by string.Compare wins and is written over the other side. If
                        // both are empty or they compare equal, no branch runs and neither row
                        // changes.
                        if (_dr.fSyncLastModifyDate == "" && _drNew.fSyncLastModifyDate != "")
                        {
                            // Only _db2 has a modify value, so _db2's copy replaces the one in
                            // _db1.
                            _db1.bllPrjCosts.Update(_drNew, true);
                        }
                        else if (_dr.fSyncLastModifyDate != "" && _drNew.fSyncLastModifyDate == "")
                        {
                            // Only _db1 has a modify value, so _db1's copy overwrites the one in
                            // _db2.
                            _db2.bllPrjCosts.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) > 0)
                        {
                            // Newer-wins rests on plain string ordering, so it holds as long as
                            // both sides store the modify value in the same fixed-width form.
                            // Example: _db1 "0005" against _db2 "0004" compares above zero, so
                            // _db1's row goes to _db2.
                            _db2.bllPrjCosts.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) < 0)
                        {
                            // _db2's modify string sorts higher, so _db1 takes _db2's row.
                            _db1.bllPrjCosts.Update(_drNew, true);
                        }
                    }
                    // Rows with an empty fSyncDate are written back to _db1. The write is skipped
                    // when _db1 was just overwritten by a newer _db2 copy, because writing _dr
                    // then would restore the older values. Traced: _db1 "" against _db2 "X"
                    // compares below zero, so nothing is written. _db1 "X" against _db2 ""
                    // compares above zero, so _dr is written to _db1 again.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        // _dr still holds the values read at the start of this pass, and they go
                        // back to their own database, _db1.
                        _db1.bllPrjCosts.Update(_dr, true);
                    }
                }
                //表2更新
                _LS = _db2.bllPrjCosts.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _P, true);
                // Pass two mirrors pass one from _db2 toward _db1. Rows pass one added to _db2 can
                // be selected here. When their modify string now equals _db1's, the compare finds
                // no winner and nothing is copied back. _P, when present, also brings in _db2 rows
                // whose fSyncDate sorts after the GetTabeName value.
                foreach (BELVATRA.Model.tblPrjCosts _dr in _LS)
                {
                    // The roles are reversed here: _dr is the _db2 row and _drNew the _db1 row,
                    // still linked by fProjectID.
                    BELVATRA.Model.tblPrjCosts _drNew = _db1.bllPrjCosts.GetModel(_dr.fProjectID, true);
                    // A row that only _db2 holds is inserted into _db1 unchanged.
                    if (_drNew == null)
                    {
                        _db1.bllPrjCosts.Add(_dr, true);
                    }
                    else
                    {
                        // The operands are swapped against pass one, but the winner is decided the
                        // same way. A non-empty _db2 string beats an empty _db1 string and is
                        // written into _db1.
                        if (_drNew.fSyncLastModifyDate == "" && _dr.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjCosts.Update(_dr, true);
                        }
                        else if (_drNew.fSyncLastModifyDate != "" && _dr.fSyncLastModifyDate == "")
                        {
                            // _db1 has a modify value and _db2 has none, so _db1's row overwrites
                            // _db2's.
                            _db2.bllPrjCosts.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) > 0)
                        {
                            // A positive Compare(_drNew, _dr) means _db1's string is larger, so
                            // _db2 receives the _db1 row.
                            _db2.bllPrjCosts.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) < 0)
                        {
                            // _db2's string is larger, so _db1 receives the _db2 row. Equal
                            // strings reach no branch.
                            _db1.bllPrjCosts.Update(_dr, true);
                        }
                    }
                    // Same write-back rule as pass one, now for _db2 rows with an empty fSyncDate.
                    // The comparison keeps the _dr, _drNew order, so the write is skipped exactly
                    // when _db2 was just replaced by a newer _db1 copy.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        // The _db2 row goes back into _db2, its own side.
                        _db2.bllPrjCosts.Update(_dr, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message survives. The exception type and stack trace are dropped, and
                // the caller gets a non-empty string instead of a throw.
                _str = ex.Message;
            }
            // The result is empty when the sync completed, or holds the message of the exception
            // that stopped it partway.
            return _str;
        }

        #endregion

        #region 项目预算

        /// <summary>
        /// 同步 [项目预算] 
        /// </summary>
        public string PrjCostsList_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Empty on success, as in every sync method in this class. Failures are reported
            // through the return value as the exception message.
            string _str = "";
            // Exceptions are caught and their message returned. A partial sync can remain, and the
            // rest is retried on the next run.
            try
            {
                //获取最后同步时间(表1中数据必须是修改过的,修改时间在表1中的同步时间内以及对方的同步时间内)
                string _P = _db1.bllIMmsgMgr.GetTabeName("tblPrjCostsList");
                // Same optional fSyncDate bound as in PrjCosts_SyncData, looked up here for
                // "tblPrjCostsList". An empty result leaves the two passes with equivalent
                // filters.
                if (!_P.Equals(""))
                {
                    // Quotes are doubled so the value stays one SQL literal. The leading " or "
                    // joins it to the _db2 filter.
                    _P = " or fSyncDate>'" + _P.Replace("'", "''") + "'";
                }
                // Pass one: _db1 rows modified at or after their sync mark, or never marked.
                List<BELVATRA.Model.tblPrjCostsList> _LS = _db1.bllPrjCostsList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblPrjCostsList _dr in _LS)
                {
                    // Rows of this table are matched on fID in both databases.
                    BELVATRA.Model.tblPrjCostsList _drNew = _db2.bllPrjCostsList.GetModel(_dr.fID, true);
                    if (_drNew == null)
                    {
                        // A row absent from _db2 is inserted there as read from _db1.
                        _db2.bllPrjCostsList.Add(_dr, true);
                    }
                    else
                    {
                        // A non-empty modify string beats an empty one. Otherwise the larger
                        // string by string.Compare is copied over the smaller. Equal or both empty
                        // leaves both rows alone.
                        if (_dr.fSyncLastModifyDate == "" && _drNew.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjCostsList.Update(_drNew, true);
                        }
                        else if (_dr.fSyncLastModifyDate != "" && _drNew.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjCostsList.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjCostsList.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) < 0)
                        {
                            // _db2 is newer, so _db1 is overwritten. This case is why the
                            // write-back test below needs its >= condition.
                            _db1.bllPrjCostsList.Update(_drNew, true);
                        }
                    }
                    // Never-marked _db1 rows are written back to _db1, except when _db1 was just
                    // overwritten by a newer _db2 row.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPrjCostsList.Update(_dr, true);
                    }
                }
                //表2更新
                _LS = _db2.bllPrjCostsList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _P, true);
                // Pass two, from _db2. It may include rows pass one just copied there, which
                // compare equal and are left alone.
                foreach (BELVATRA.Model.tblPrjCostsList _dr in _LS)
                {
                    // The lookup now goes to _db1, so _drNew is the _db1 copy in this pass.
                    BELVATRA.Model.tblPrjCostsList _drNew = _db1.bllPrjCostsList.GetModel(_dr.fID, true);
                    if (_drNew == null)
                    {
                        _db1.bllPrjCostsList.Add(_dr, true);
                    }
                    else
                    {
                        // The operands are swapped against pass one, but the side with the
                        // non-empty or larger modify string still wins.
                        if (_drNew.fSyncLastModifyDate == "" && _dr.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjCostsList.Update(_dr, true);
                        }
                        else if (_drNew.fSyncLastModifyDate != "" && _dr.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjCostsList.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjCostsList.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjCostsList.Update(_dr, true);
                        }
                    }
                    // Never-marked _db2 rows are rewritten into _db2 unless _db1's newer copy has
                    // just replaced them.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllPrjCostsList.Update(_dr, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Writes already made by either pass are not rolled back.
                _str = ex.Message;
            }
            // Returns empty on success, or the exception message if one occurred.
            return _str;
        }

        #endregion        

        #region 项目备忘录信息

        /// <summary>
        /// 同步 [项目备忘录信息] 
        /// </summary>
        public string PrjDoing_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Empty on success; holds the exception message on failure.
            string _str = "";
            // Errors are caught and reported, and earlier writes in this run are not undone.
            try
            {
                //获取最后同步时间(表1中数据必须是修改过的,修改时间在表1中的同步时间内以及对方的同步时间内)
                string _P = _db1.bllIMmsgMgr.GetTabeName("tblPrjDoing");
                // Builds the optional fSyncDate bound for "tblPrjDoing" from GetTabeName. It
                // applies only to the _db2 query in pass two.
                if (!_P.Equals(""))
                {
                    _P = " or fSyncDate>'" + _P.Replace("'", "''") + "'";
                }
                // Pass one candidates: _db1 rows whose modify value is at or after fSyncDate, or
                // whose fSyncDate is NULL.
                List<BELVATRA.Model.tblPrjDoing> _LS = _db1.bllPrjDoing.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblPrjDoing _dr in _LS)
                {
                    // fPrjDoingID links the _db1 row to its _db2 counterpart.
                    BELVATRA.Model.tblPrjDoing _drNew = _db2.bllPrjDoing.GetModel(_dr.fPrjDoingID, true);
                    if (_drNew == null)
                    {
                        _db2.bllPrjDoing.Add(_dr, true);
                    }
                    else
                    {
                        // Example: _db1 "" and _db2 "Y" take the first branch, so _db2's row
                        // replaces _db1's. _db1 "Y" and _db2 "Y" match no branch and nothing is
                        // copied.
                        if (_dr.fSyncLastModifyDate == "" && _drNew.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjDoing.Update(_drNew, true);
                        }
                        else if (_dr.fSyncLastModifyDate != "" && _drNew.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjDoing.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjDoing.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjDoing.Update(_drNew, true);
                        }
                    }
                    // Write-back for never-marked rows. Continuing the example, "" against "Y"
                    // compares below zero, so the overwrite of _db1 just made is kept.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPrjDoing.Update(_dr, true);
                    }
                }
                //表2更新
                _LS = _db2.bllPrjDoing.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _P, true);
                // Pass two runs after pass one has finished all its writes, so it sees _db2 as
                // pass one left it.
                foreach (BELVATRA.Model.tblPrjDoing _dr in _LS)
                {
                    // Same key, fPrjDoingID, now looked up in _db1.
                    BELVATRA.Model.tblPrjDoing _drNew = _db1.bllPrjDoing.GetModel(_dr.fPrjDoingID, true);
                    if (_drNew == null)
                    {
                        _db1.bllPrjDoing.Add(_dr, true);
                    }
                    else
                    {
                        // The mirror of the pass-one rules, with _drNew the _db1 copy and _dr the
                        // _db2 copy.
                        if (_drNew.fSyncLastModifyDate == "" && _dr.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjDoing.Update(_dr, true);
                        }
                        else if (_drNew.fSyncLastModifyDate != "" && _dr.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjDoing.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjDoing.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjDoing.Update(_dr, true);
                        }
                    }
                    // Never-marked _db2 rows are written back to _db2 unless the newer _db1 row
                    // has just replaced them.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllPrjDoing.Update(_dr, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception ends both passes. Rows not yet reached wait for the next call.
                _str = ex.Message;
            }
            // An empty string means both passes finished.
            return _str;
        }

        #endregion

        #region 项目分包信息

        /// <summary>
        /// 同步tblPrjFenBaoInfo
        /// </summary>
        public string PrjFenBaoInfo_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Empty on success; holds the exception message on failure.
            string _str = "";
            // Any exception ends the run and its message is returned. Rows already copied stay copied.
            try
            {
                //获取最后同步时间(表1中数据必须是修改过的,修改时间在表1中的同步时间内以及对方的同步时间内)
                string _P = _db1.bllIMmsgMgr.GetTabeName("tblPrjFenBaoInfo");
                // The GetTabeName value for "tblPrjFenBaoInfo", when non-empty, becomes an extra
                // fSyncDate condition for _db2.
                if (!_P.Equals(""))
                {
                    _P = " or fSyncDate>'" + _P.Replace("'", "''") + "'";
                }
                // Pass one: changed or never-marked _db1 rows.
                List<BELVATRA.Model.tblPrjFenBaoInfo> _LS = _db1.bllPrjFenBaoInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblPrjFenBaoInfo _dr in _LS)
                {
                    // Rows are matched by fFenBaoInfoID. If nothing matches, the row is added to
                    // _db2.
                    BELVATRA.Model.tblPrjFenBaoInfo _drNew = _db2.bllPrjFenBaoInfo.GetModel(_dr.fFenBaoInfoID, true);
                    if (_drNew == null)
                    {
                        _db2.bllPrjFenBaoInfo.Add(_dr, true);
                    }
                    else
                    {
                        // When both sides exist, the row with the non-empty modify string wins
                        // over one with an empty string. Otherwise the larger string by
                        // string.Compare wins. Ties copy nothing.
                        if (_dr.fSyncLastModifyDate == "" && _drNew.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjFenBaoInfo.Update(_drNew, true);
                        }
                        else if (_dr.fSyncLastModifyDate != "" && _drNew.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjFenBaoInfo.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjFenBaoInfo.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjFenBaoInfo.Update(_drNew, true);
                        }
                    }
                    // Rewrites a never-marked _db1 row into _db1 when _db1 still holds the winning
                    // or equal version.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPrjFenBaoInfo.Update(_dr, true);
                    }
                }
                //表2更新
                _LS = _db2.bllPrjFenBaoInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _P, true);
                // Pass two selects _db2 rows by the base filter, plus rows past the _P bound when
                // it was set.
                foreach (BELVATRA.Model.tblPrjFenBaoInfo _dr in _LS)
                {
                    // fFenBaoInfoID is looked up in _db1, so _drNew here is the _db1 row.
                    BELVATRA.Model.tblPrjFenBaoInfo _drNew = _db1.bllPrjFenBaoInfo.GetModel(_dr.fFenBaoInfoID, true);
                    if (_drNew == null)
                    {
                        _db1.bllPrjFenBaoInfo.Add(_dr, true);
                    }
                    else
                    {
                        // Winner rules as in pass one, with the operands swapped.
                        if (_drNew.fSyncLastModifyDate == "" && _dr.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjFenBaoInfo.Update(_dr, true);
                        }
                        else if (_drNew.fSyncLastModifyDate != "" && _dr.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjFenBaoInfo.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjFenBaoInfo.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjFenBaoInfo.Update(_dr, true);
                        }
                    }
                    // The write-back goes to _db2 and is skipped if _db2 was just overwritten by a
                    // newer _db1 row.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllPrjFenBaoInfo.Update(_dr, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message text reaches the caller.
                _str = ex.Message;
            }
            return _str;
        }

        /// <summary>
        /// 同步[项目分包信息 ]
        /// </summary>
        public string PrjFenBaoList_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Empty on success; holds the exception message on failure.
            string _str = "";
            // Exceptions are caught, and a run that stops halfway returns the exception message.
            try
            {
                //获取最后同步时间(表1中数据必须是修改过的,修改时间在表1中的同步时间内以及对方的同步时间内)
                string _P = _db1.bllIMmsgMgr.GetTabeName("tblPrjFenBaoList");
                // Optional fSyncDate bound for "tblPrjFenBaoList", quoted for SQL and used only in
                // pass two.
                if (!_P.Equals(""))
                {
                    _P = " or fSyncDate>'" + _P.Replace("'", "''") + "'";
                }
                // Pass one selects _db1 rows modified since their sync mark or never marked.
                List<BELVATRA.Model.tblPrjFenBaoList> _LS = _db1.bllPrjFenBaoList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblPrjFenBaoList _dr in _LS)
                {
                    // fFenBaoID is the matching key for this table.
                    BELVATRA.Model.tblPrjFenBaoList _drNew = _db2.bllPrjFenBaoList.GetModel(_dr.fFenBaoID, true);
                    if (_drNew == null)
                    {
                        _db2.bllPrjFenBaoList.Add(_dr, true);
                    }
                    else
                    {
                        // Example: _db1 "0003" and _db2 "0007". The first two tests fail because
                        // both are non-empty, Compare is below zero, and the last branch copies
                        // _db2's row into _db1.
                        if (_dr.fSyncLastModifyDate == "" && _drNew.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjFenBaoList.Update(_drNew, true);
                        }
                        else if (_dr.fSyncLastModifyDate != "" && _drNew.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjFenBaoList.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjFenBaoList.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjFenBaoList.Update(_drNew, true);
                        }
                    }
                    // In that example the write-back test sees a negative Compare and does not
                    // restore the older _db1 values.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPrjFenBaoList.Update(_dr, true);
                    }
                }
                //表2更新
                _LS = _db2.bllPrjFenBaoList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _P, true);
                // Pass two walks _db2's changed or never-marked rows, plus any past the _P bound.
                foreach (BELVATRA.Model.tblPrjFenBaoList _dr in _LS)
                {
                    // The same fFenBaoID key is looked up in _db1.
                    BELVATRA.Model.tblPrjFenBaoList _drNew = _db1.bllPrjFenBaoList.GetModel(_dr.fFenBaoID, true);
                    if (_drNew == null)
                    {
                        _db1.bllPrjFenBaoList.Add(_dr, true);
                    }
                    else
                    {
                        // Same rules with the operands swapped: the non-empty or larger modify
                        // string is copied to the other database.
                        if (_drNew.fSyncLastModifyDate == "" && _dr.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjFenBaoList.Update(_dr, true);
                        }
                        else if (_drNew.fSyncLastModifyDate != "" && _dr.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjFenBaoList.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjFenBaoList.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjFenBaoList.Update(_dr, true);
                        }
                    }
                    // A never-marked _db2 row is rewritten into _db2 only if it was not just
                    // replaced from _db1.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllPrjFenBaoList.Update(_dr, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Caught exceptions become the return value instead of propagating.
                _str = ex.Message;
            }
            return _str;
        }

        #endregion

        #region 项目采购信息

        /// <summary>
        /// 同步 tblPrjGoodsBuy
        /// </summary>
        public string PrjGoodsBuy_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Empty on success; holds the exception message on failure.
            string _str = "";
            // Errors are caught and reported, and partial results remain.
            try
            {
                //获取最后同步时间(表1中数据必须是修改过的,修改时间在表1中的同步时间内以及对方的同步时间内)
                string _P = _db1.bllIMmsgMgr.GetTabeName("tblPrjGoodsBuy");
                // Builds the pass-two fSyncDate bound for "tblPrjGoodsBuy" when GetTabeName
                // returns a value.
                if (!_P.Equals(""))
                {
                    _P = " or fSyncDate>'" + _P.Replace("'", "''") + "'";
                }
                // Pass one: _db1 rows changed at or after fSyncDate, or with a NULL fSyncDate.
                List<BELVATRA.Model.tblPrjGoodsBuy> _LS = _db1.bllPrjGoodsBuy.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblPrjGoodsBuy _dr in _LS)
                {
                    // This table is matched on fID.
                    BELVATRA.Model.tblPrjGoodsBuy _drNew = _db2.bllPrjGoodsBuy.GetModel(_dr.fID, true);
                    if (_drNew == null)
                    {
                        _db2.bllPrjGoodsBuy.Add(_dr, true);
                    }
                    else
                    {
                        // A side with an empty modify string loses to a side with a value. Two
                        // values are ordered with string.Compare. Equal values leave both rows
                        // unchanged.
                        if (_dr.fSyncLastModifyDate == "" && _drNew.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjGoodsBuy.Update(_drNew, true);
                        }
                        else if (_dr.fSyncLastModifyDate != "" && _drNew.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjGoodsBuy.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjGoodsBuy.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjGoodsBuy.Update(_drNew, true);
                        }
                    }
                    // The >= test lets the write-back run on a tie or when _db1 won, and keeps it
                    // from undoing a copy just taken from _db2.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPrjGoodsBuy.Update(_dr, true);
                    }
                }
                //表2更新
                _LS = _db2.bllPrjGoodsBuy.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _P, true);
                // Pass two walks _db2, including rows pass one wrote there.
                foreach (BELVATRA.Model.tblPrjGoodsBuy _dr in _LS)
                {
                    // fID is looked up in _db1, so _drNew is now the _db1 row.
                    BELVATRA.Model.tblPrjGoodsBuy _drNew = _db1.bllPrjGoodsBuy.GetModel(_dr.fID, true);
                    if (_drNew == null)
                    {
                        _db1.bllPrjGoodsBuy.Add(_dr, true);
                    }
                    else
                    {
                        // Mirror of the pass-one conflict rules.
                        if (_drNew.fSyncLastModifyDate == "" && _dr.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjGoodsBuy.Update(_dr, true);
                        }
                        else if (_drNew.fSyncLastModifyDate != "" && _dr.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjGoodsBuy.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjGoodsBuy.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjGoodsBuy.Update(_dr, true);
                        }
                    }
                    // Write-back to _db2 for never-marked rows whose _db2 version was not just
                    // replaced.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllPrjGoodsBuy.Update(_dr, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure on any row stops the rest of this table's sync for this call.
                _str = ex.Message;
            }
            return _str;
        }

        #endregion

        #region 项目报价信息

        /// <summary>
        /// 同步tblPrjGoodsQuote
        /// </summary>
        public string PrjGoodsQuote_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Empty on success; holds the exception message on failure.
            string _str = "";
            // Exceptions are caught and reported, and a partial sync may remain.
            try
            {
                //获取最后同步时间(表1中数据必须是修改过的,修改时间在表1中的同步时间内以及对方的同步时间内)
                string _P = _db1.bllIMmsgMgr.GetTabeName("tblPrjGoodsQuote");
                // Optional bound for "tblPrjGoodsQuote": the returned value, with quotes doubled,
                // compared against fSyncDate in the _db2 query only.
                if (!_P.Equals(""))
                {
                    _P = " or fSyncDate>'" + _P.Replace("'", "''") + "'";
                }
                // Pass one: _db1 rows modified since their last sync mark, or never marked.
                List<BELVATRA.Model.tblPrjGoodsQuote> _LS = _db1.bllPrjGoodsQuote.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblPrjGoodsQuote _dr in _LS)
                {
                    // Rows are keyed by fID. A missing _db2 row is inserted from _db1.
                    BELVATRA.Model.tblPrjGoodsQuote _drNew = _db2.bllPrjGoodsQuote.GetModel(_dr.fID, true);
                    if (_drNew == null)
                    {
                        _db2.bllPrjGoodsQuote.Add(_dr, true);
                    }
                    else
                    {
                        // Example: _db1 "Z" and _db2 "" take the second branch, so _db2 gets
                        // _db1's row. Both empty falls through every test with no copy.
                        if (_dr.fSyncLastModifyDate == "" && _drNew.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjGoodsQuote.Update(_drNew, true);
                        }
                        else if (_dr.fSyncLastModifyDate != "" && _drNew.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjGoodsQuote.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjGoodsQuote.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjGoodsQuote.Update(_drNew, true);
                        }
                    }
                    // For _db1 "Z" against _db2 "", Compare is above zero, so a never-marked _db1
                    // row is also written back to _db1.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPrjGoodsQuote.Update(_dr, true);
                    }
                }
                //表2更新
                _LS = _db2.bllPrjGoodsQuote.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _P, true);
                // Pass two handles _db2's changed rows and, when _P was built, rows past its
                // bound.
                foreach (BELVATRA.Model.tblPrjGoodsQuote _dr in _LS)
                {
                    // fID is looked up in _db1, and _drNew is the _db1 copy.
                    BELVATRA.Model.tblPrjGoodsQuote _drNew = _db1.bllPrjGoodsQuote.GetModel(_dr.fID, true);
                    if (_drNew == null)
                    {
                        _db1.bllPrjGoodsQuote.Add(_dr, true);
                    }
                    else
                    {
                        // Swapped operands, same outcome: the non-empty or larger modify string is
                        // copied to the other side.
                        if (_drNew.fSyncLastModifyDate == "" && _dr.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjGoodsQuote.Update(_dr, true);
                        }
                        else if (_drNew.fSyncLastModifyDate != "" && _dr.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjGoodsQuote.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjGoodsQuote.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjGoodsQuote.Update(_dr, true);
                        }
                    }
                    // Never-marked _db2 rows are written back to _db2 unless a newer _db1 row has
                    // just replaced them.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllPrjGoodsQuote.Update(_dr, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is returned. Writes from earlier rows stay.
                _str = ex.Message;
            }
            return _str;
        }

        #endregion

        #region 新建项目楼栋类型

        /// <summary>
        /// 同步 [新建项目楼栋类型]
        /// </summary>
        public string PrjHouse_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Empty on success; holds the exception message on failure.
            string _str = "";
            // Errors end the run and their message is returned.
            try
            {
                //获取最后同步时间(表1中数据必须是修改过的,修改时间在表1中的同步时间内以及对方的同步时间内)
                string _P = _db1.bllIMmsgMgr.GetTabeName("tblPrjHouse");
                // The "tblPrjHouse" bound is added to the _db2 filter only when GetTabeName
                // returns a non-empty value.
                if (!_P.Equals(""))
                {
                    _P = " or fSyncDate>'" + _P.Replace("'", "''") + "'";
                }
                // Pass one candidates come from _db1.
                List<BELVATRA.Model.tblPrjHouse> _LS = _db1.bllPrjHouse.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblPrjHouse _dr in _LS)
                {
                    // fPrjHouseID links the two copies of a row.
                    BELVATRA.Model.tblPrjHouse _drNew = _db2.bllPrjHouse.GetModel(_dr.fPrjHouseID, true);
                    if (_drNew == null)
                    {
                        _db2.bllPrjHouse.Add(_dr, true);
                    }
                    else
                    {
                        // The non-empty side beats the empty side, then the larger string wins.
                        // Ties leave both rows unchanged.
                        if (_dr.fSyncLastModifyDate == "" && _drNew.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjHouse.Update(_drNew, true);
                        }
                        else if (_dr.fSyncLastModifyDate != "" && _drNew.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjHouse.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjHouse.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjHouse.Update(_drNew, true);
                        }
                    }
                    // The write-back to _db1 is limited to never-marked rows that were not just
                    // overwritten from _db2.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPrjHouse.Update(_dr, true);
                    }
                }
                //表2更新
                _LS = _db2.bllPrjHouse.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _P, true);
                // Pass two from _db2, after all pass-one writes.
                foreach (BELVATRA.Model.tblPrjHouse _dr in _LS)
                {
                    // fPrjHouseID is looked up in _db1.
                    BELVATRA.Model.tblPrjHouse _drNew = _db1.bllPrjHouse.GetModel(_dr.fPrjHouseID, true);
                    if (_drNew == null)
                    {
                        _db1.bllPrjHouse.Add(_dr, true);
                    }
                    else
                    {
                        // Same winner rules with _db1 as _drNew and _db2 as _dr.
                        if (_drNew.fSyncLastModifyDate == "" && _dr.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjHouse.Update(_dr, true);
                        }
                        else if (_drNew.fSyncLastModifyDate != "" && _dr.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjHouse.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjHouse.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjHouse.Update(_dr, true);
                        }
                    }
                    // The write-back to _db2 is skipped when _db2's row was just replaced by the
                    // newer _db1 row.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllPrjHouse.Update(_dr, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error ends both passes for this table.
                _str = ex.Message;
            }
            return _str;
        }

        #endregion

        #region 项目信息


        /// <summary>
        /// 同步项目信息 [tblPrjInfo]
        /// </summary>
        public string PrjInfo_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Empty on success; holds the exception message on failure.
            string _str = "";
            // Exceptions are caught and reported, and partial writes stay.
            try
            {
                //获取最后同步时间(表1中数据必须是修改过的,修改时间在表1中的同步时间内以及对方的同步时间内)
                string _P = _db1.bllIMmsgMgr.GetTabeName("tblPrjInfo");
                // Optional pass-two bound for "tblPrjInfo", taken from GetTabeName and quoted for
                // SQL.
                if (!_P.Equals(""))
                {
                    _P = " or fSyncDate>'" + _P.Replace("'", "''") + "'";
                }
                // Pass one: _db1 rows whose modify value is at or after fSyncDate, or with no
                // fSyncDate.
                List<BELVATRA.Model.tblPrjInfo> _LS = _db1.bllPrjInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblPrjInfo _dr in _LS)
                {
                    // fPrjID is the key this table is matched on.
                    BELVATRA.Model.tblPrjInfo _drNew = _db2.bllPrjInfo.GetModel(_dr.fPrjID, true);
                    if (_drNew == null)
                    {
                        _db2.bllPrjInfo.Add(_dr, true);
                    }
                    else
                    {
                        // Example: _db1 "0010" and _db2 "0010" are both non-empty and compare
                        // equal, so no branch runs and neither side is written.
                        if (_dr.fSyncLastModifyDate == "" && _drNew.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjInfo.Update(_drNew, true);
                        }
                        else if (_dr.fSyncLastModifyDate != "" && _drNew.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjInfo.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjInfo.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjInfo.Update(_drNew, true);
                        }
                    }
                    // With equal strings the >= test passes, so a never-marked _db1 row is still
                    // written back to _db1.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPrjInfo.Update(_dr, true);
                    }
                }
                //表2更新
                _LS = _db2.bllPrjInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _P, true);
                // Pass two walks _db2's selected rows.
                foreach (BELVATRA.Model.tblPrjInfo _dr in _LS)
                {
                    // fPrjID is looked up in _db1.
                    BELVATRA.Model.tblPrjInfo _drNew = _db1.bllPrjInfo.GetModel(_dr.fPrjID, true);
                    if (_drNew == null)
                    {
                        _db1.bllPrjInfo.Add(_dr, true);
                    }
                    else
                    {
                        // Mirror of the pass-one rules: the non-empty or larger modify string
                        // wins.
                        if (_drNew.fSyncLastModifyDate == "" && _dr.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjInfo.Update(_dr, true);
                        }
                        else if (_drNew.fSyncLastModifyDate != "" && _dr.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjInfo.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjInfo.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjInfo.Update(_dr, true);
                        }
                    }
                    // Write-back to _db2 for never-marked rows unless _db1's newer copy has just
                    // replaced them.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllPrjInfo.Update(_dr, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is kept for the caller.
                _str = ex.Message;
            }
            return _str;
        }

        #endregion

        #region 项目明细添料

        /// <summary>
        /// 同步tblPrjItem
        /// </summary>
        public string PrjItem_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Empty on success; holds the exception message on failure.
            string _str = "";
            // Errors are caught and reported, and partial results stand.
            try
            {
                //获取最后同步时间(表1中数据必须是修改过的,修改时间在表1中的同步时间内以及对方的同步时间内)
                string _P = _db1.bllIMmsgMgr.GetTabeName("tblPrjItem");
                // The "tblPrjItem" bound is built the same way and used only to widen the _db2
                // query.
                if (!_P.Equals(""))
                {
                    _P = " or fSyncDate>'" + _P.Replace("'", "''") + "'";
                }
                // Pass one: changed or never-marked _db1 rows.
                List<BELVATRA.Model.tblPrjItem> _LS = _db1.bllPrjItem.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblPrjItem _dr in _LS)
                {
                    // Rows are matched by fPrjItemID. If there is no match, the _db1 row is added
                    // to _db2.
                    BELVATRA.Model.tblPrjItem _drNew = _db2.bllPrjItem.GetModel(_dr.fPrjItemID, true);
                    if (_drNew == null)
                    {
                        _db2.bllPrjItem.Add(_dr, true);
                    }
                    else
                    {
                        // Conflict order: empty against non-empty is checked first, then the
                        // larger string by string.Compare. Equal strings copy nothing.
                        if (_dr.fSyncLastModifyDate == "" && _drNew.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjItem.Update(_drNew, true);
                        }
                        else if (_dr.fSyncLastModifyDate != "" && _drNew.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjItem.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjItem.Update(_dr, true);
                        }
                        else if (string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjItem.Update(_drNew, true);
                        }
                    }
                    // A never-marked _db1 row is rewritten into _db1 when _db1 held the winning or
                    // equal copy.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPrjItem.Update(_dr, true);
                    }
                }
                //表2更新
                _LS = _db2.bllPrjItem.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + _P, true);
                // Pass two runs over _db2 after pass one's writes, so rows already reconciled
                // compare equal and are skipped.
                foreach (BELVATRA.Model.tblPrjItem _dr in _LS)
                {
                    // fPrjItemID is looked up in _db1, so _drNew is the _db1 row.
                    BELVATRA.Model.tblPrjItem _drNew = _db1.bllPrjItem.GetModel(_dr.fPrjItemID, true);
                    if (_drNew == null)
                    {
                        _db1.bllPrjItem.Add(_dr, true);
                    }
                    else
                    {
                        // Same rules with the operands swapped.
                        if (_drNew.fSyncLastModifyDate == "" && _dr.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjItem.Update(_dr, true);
                        }
                        else if (_drNew.fSyncLastModifyDate != "" && _dr.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjItem.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjItem.Update(_drNew, true);
                        }
                        else if (string.Compare(_drNew.fSyncLastModifyDate, _dr.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjItem.Update(_dr, true);
                        }
                    }
                    // Write-back to _db2 for never-marked rows not just replaced from _db1.
                    if (_dr.fSyncDate == "" && (_drNew == null || string.Compare(_dr.fSyncLastModifyDate, _drNew.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllPrjItem.Update(_dr, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Caught exceptions end the sync of this table and become the return value.
                _str = ex.Message;
            }
            // An empty string means every selected row in both passes was processed.
            return _str;
        }

        #endregion
    }
}
