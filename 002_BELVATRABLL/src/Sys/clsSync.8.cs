/*
 * Keeps several tables in step between two servers, with one method per table, and each method
 * returns either the message of the exception that stopped it or an empty string. Every method
 * runs two passes in a fixed order. First, the rows its filter marks as changed or unsynced on
 * _db1 are added to, pushed to or pulled from _db2. Then the same is done for _db2 rows against
 * _db1, and this pass sees the writes made by the first. For a row on both servers, a filled
 * fSyncLastModifyDate beats an empty one, and otherwise the copy whose date text sorts higher
 * overwrites the other.
 */
using System;
using System.Collections.Generic;
using BELVATRA.BLL.RemoteDB;

namespace BELVATRA.BLL.Sys
{
    public partial class clsSync
    {
        /// <summary>
        /// 同步查询表, 返回错误信息
        /// </summary>
        /// <param name="_db1"></param>
        /// <param name="_db2"></param>
        /// <returns></returns>
        public string Query_SyncData(serverDB _db1, serverDB _db2)
        {
            // tblQuery rows are matched across the two servers by fQID alone. The steps below are
            // the pattern every method in this class repeats with its own table and key.
            string sErrInfo = "";
            // A single try spans both passes, so an exception from any read or write ends the
            // method at once. Rows written before it keep those writes, and the remaining rows are
            // not visited in this call.
            try
            {
                // Reads a value that _db1's bllIMmsgMgr returns for the name tblQuery. Only the
                // _db2 query below uses it, as an extra condition that widens that query.
                string strSysDate1 = _db1.bllIMmsgMgr.GetTabeName("tblQuery");
                // An empty result leaves strSysDate1 empty, so the _db2 query then runs with only
                // its base filter.
                if (!strSysDate1.Equals(""))
                {
                    // Quotes are doubled so the value stays inside one SQL string literal. For
                    // example, the value a'b becomes the text  or fSyncDate>'a''b'.
                    strSysDate1 = " or fSyncDate>'" + strSysDate1.Replace("'", "''") + "'";
                }
                // The _db1 pass selects rows whose last change is not older than their sync stamp,
                // or that have no stamp at all. Because of >=, a row whose two dates are equal is
                // still selected, and this query never includes strSysDate1.
                List<Model.tblQuery> lModel1 = _db1.bllQuery.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblQuery model in lModel1)
                {
                    // The same key is looked up on the other server, and null means _db2 has no
                    // such row yet.
                    Model.tblQuery model2 = _db2.bllQuery.GetModel(model.fQID, true);
                    if (model2 == null)
                    {
                        // A row missing from _db2 is inserted there exactly as it was read from
                        // _db1.
                        _db2.bllQuery.Add(model, true);
                    }
                    else
                    {
                        // Here _db1's copy has no modify date and _db2's copy has one, so _db2's
                        // copy is written over _db1's.
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            _db1.bllQuery.Update(model2, true);
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // This is the reverse case: only _db1's copy carries a modify date, so
                            // it overwrites _db2's.
                            _db2.bllQuery.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                        {
                            // When both dates are filled, String.Compare orders them as text, not
                            // as times. For example, b against a gives a positive result, so
                            // _db1's copy is written to _db2. This matches time order only while
                            // both servers store the value in the same fixed layout.
                            _db2.bllQuery.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                        {
                            // Here _db2's copy sorts higher and replaces _db1's. Equal dates fall
                            // through every branch, so neither server is written in this block.
                            _db1.bllQuery.Update(model2, true);
                        }
                    }
                    // A row that has never been stamped is written back to its own server, even
                    // when nothing was copied, unless _db2 held a newer copy. This uses the values
                    // as read at the start of the loop.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Trace: when both modify dates are empty, no branch above fires and
                        // String.Compare gives 0, so the row is still written back to _db1.
                        _db1.bllQuery.Update(model, true);
                    }
                }
                // This _db2 pass runs only after the _db1 pass finishes, and it appends
                // strSysDate1, so it also picks up rows whose fSyncDate is later than the value
                // read at the start. Rows the first pass added to _db2 can appear here again if
                // their stored dates still meet the filter.
                List<Model.tblQuery> lModel2 = _db2.bllQuery.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSysDate1, true);
                foreach (Model.tblQuery model in lModel2)
                {
                    // model2 is now read from _db1 after the first pass, so it reflects any copy
                    // written there moments ago.
                    Model.tblQuery model2 = _db1.bllQuery.GetModel(model.fQID, true);
                    if (model2 == null)
                    {
                        // A row that only _db2 has is inserted into _db1.
                        _db1.bllQuery.Add(model, true);
                    }
                    else
                    {
                        // The rules are the same with the roles swapped: model is _db2's copy and
                        // model2 is _db1's. Here _db1's copy lacks a modify date, so _db2's copy
                        // is written to _db1.
                        if (model2.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            _db1.bllQuery.Update(model, true);
                        }
                        else if (model2.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // Only _db1's copy has a modify date, so it is written back over
                            // _db2's.
                            _db2.bllQuery.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                        {
                            // _db1's date sorts higher as text, so _db1's copy overwrites _db2's.
                            _db2.bllQuery.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                        {
                            // _db2's date sorts higher, so its copy replaces _db1's. A tie again
                            // writes nothing here.
                            _db1.bllQuery.Update(model, true);
                        }
                    }
                    // This mirrors the check in the first pass. A _db2 row with an empty fSyncDate
                    // is written back to _db2, unless _db1's copy has a higher modify date.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllQuery.Update(model, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept: the exception type and stack trace are dropped, and
                // the method returns normally.
                sErrInfo = ex.Message;
            }
            // sErrInfo holds the message of an error that stopped the sync, or stays empty on
            // success.
            return sErrInfo;
        }

        /// <summary>
        /// 同步报表区, 返回错误信息
        /// </summary>
        /// <param name="_db1"></param>
        /// <param name="_db2"></param>
        /// <returns></returns>
        public string ReportData_SyncData(serverDB _db1, serverDB _db2)
        {
            // tblReportData rows go through the same two passes as the query table, and they are
            // matched across servers on fID.
            string sErrInfo = "";
            // Both passes share this try, so a failure on any row skips every later row in both
            // passes.
            try
            {
                // The extra _db2 condition comes from the value returned for the name
                // tblReportData, so each table reads its own value.
                string strSysDate1 = _db1.bllIMmsgMgr.GetTabeName("tblReportData");
                if (!strSysDate1.Equals(""))
                {
                    // A value without quotes is only wrapped: x becomes the text  or
                    // fSyncDate>'x'. The leading space keeps it apart from the base filter it is
                    // appended to.
                    strSysDate1 = " or fSyncDate>'" + strSysDate1.Replace("'", "''") + "'";
                }
                // A row whose fSyncDate is null on _db1 always meets this filter, so a row that
                // was never synced is sent on the first run that reaches it.
                List<Model.tblReportData> lModel1 = _db1.bllReportData.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblReportData model in lModel1)
                {
                    // Null here means _db2 has no row with this fID.
                    Model.tblReportData model2 = _db2.bllReportData.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // The _db1 row is added to _db2 as it was read.
                        _db2.bllReportData.Add(model, true);
                    }
                    else
                    {
                        // Trace: _db1 holds an empty modify date and _db2 holds a. This branch
                        // fires, and _db2's copy overwrites _db1's.
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            _db1.bllReportData.Update(model2, true);
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // Trace: _db1 holds a and _db2 holds an empty value, so _db1's copy is
                            // written to _db2.
                            _db2.bllReportData.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                        {
                            // Both dates are filled and _db1's sorts higher as text, so _db1's
                            // copy replaces _db2's.
                            _db2.bllReportData.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                        {
                            // _db2's date sorts higher, so its copy replaces _db1's. When both
                            // texts are equal, including both empty, nothing is written in this
                            // block.
                            _db1.bllReportData.Update(model2, true);
                        }
                    }
                    // Never-stamped rows are written back to _db1 even when no copy was made,
                    // unless _db2 held a newer copy.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Trace: _db1 holds a and _db2 holds b. The condition fails, so _db1
                        // receives only _db2's copy from the branch above.
                        _db1.bllReportData.Update(model, true);
                    }
                }
                // When strSysDate1 is empty, this filter keeps a trailing space, which the SQL
                // ignores.
                List<Model.tblReportData> lModel2 = _db2.bllReportData.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSysDate1, true);
                foreach (Model.tblReportData model in lModel2)
                {
                    // The lookup on _db1 happens after the first pass, so it sees rows that pass
                    // just added or overwrote there.
                    Model.tblReportData model2 = _db1.bllReportData.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // A row present only on _db2 is added to _db1.
                        _db1.bllReportData.Add(model, true);
                    }
                    else
                    {
                        // model comes from _db2 and model2 from _db1. This branch covers a _db1
                        // copy without a modify date, so _db2's copy is written to _db1.
                        if (model2.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            _db1.bllReportData.Update(model, true);
                        }
                        else if (model2.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db1's date is filled and _db2's is empty, so _db1's copy goes back
                            // to _db2.
                            _db2.bllReportData.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                        {
                            // _db1's date sorts higher, so _db1's copy overwrites _db2's.
                            _db2.bllReportData.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                        {
                            // _db2's date sorts higher, so _db2's copy overwrites _db1's.
                            _db1.bllReportData.Update(model, true);
                        }
                    }
                    // A _db2 row with an empty fSyncDate is written back to _db2 unless _db1's
                    // copy sorts higher. For example, when both dates are a, String.Compare gives
                    // 0 and the row is written.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllReportData.Update(model, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message replaces the empty default, and the exception itself does not leave
                // this method.
                sErrInfo = ex.Message;
            }
            return sErrInfo;
        }

        /// <summary>
        /// 同步报表区数据更新
        /// </summary>
        /// <param name="_db1"></param>
        /// <param name="_db2"></param>
        /// <returns></returns>
        public string ReportDataUpdate_SyncData(serverDB _db1, serverDB _db2)
        {
            // tblReportDataUpdate rows are matched by the pair fClientNb and fID. Rows that share
            // an fID under different fClientNb values are therefore handled as separate rows.
            string sErrInfo = "";
            try
            {
                // Reads the value stored under tblReportDataUpdate on _db1, which only the later
                // _db2 query uses.
                string strSysDate1 = _db1.bllIMmsgMgr.GetTabeName("tblReportDataUpdate");
                if (!strSysDate1.Equals(""))
                {
                    // Example: the value a'b yields the text  or fSyncDate>'a''b', with the inner
                    // quote doubled.
                    strSysDate1 = " or fSyncDate>'" + strSysDate1.Replace("'", "''") + "'";
                }
                // The base filter takes rows changed since their last stamp (>= also takes equal
                // values) or never stamped.
                List<Model.tblReportDataUpdate> lModel1 = _db1.bllReportDataUpdate.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblReportDataUpdate model in lModel1)
                {
                    // Both key parts are passed in the order fClientNb, fID, and the second pass
                    // uses the same order.
                    Model.tblReportDataUpdate model2 = _db2.bllReportDataUpdate.GetModel(model.fClientNb, model.fID, true);
                    if (model2 == null)
                    {
                        // A row not found on _db2 under that pair is inserted there.
                        _db2.bllReportDataUpdate.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // _db1's copy has no modify date while _db2's has one, so _db2's copy
                            // is written to _db1.
                            _db1.bllReportDataUpdate.Update(model2, true);
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            _db2.bllReportDataUpdate.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                        {
                            // A higher-sorting _db1 date wins, and _db1's copy is written to _db2.
                            _db2.bllReportDataUpdate.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                        {
                            // A higher-sorting _db2 date wins, and _db2's copy is written to _db1.
                            _db1.bllReportDataUpdate.Update(model2, true);
                        }
                    }
                    // Rows that were never stamped are written back to _db1 as read, unless _db2
                    // held a newer copy.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // A new row with an empty fSyncDate is both added to _db2 above and
                        // written back to _db1 here, because model2 is null.
                        _db1.bllReportDataUpdate.Update(model, true);
                    }
                }
                // The _db2 pass runs second, and strSysDate1 widens it beyond the base filter.
                List<Model.tblReportDataUpdate> lModel2 = _db2.bllReportDataUpdate.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSysDate1, true);
                foreach (Model.tblReportDataUpdate model in lModel2)
                {
                    // The _db1 copy is found by the same fClientNb and fID pair, after the first
                    // pass's writes.
                    Model.tblReportDataUpdate model2 = _db1.bllReportDataUpdate.GetModel(model.fClientNb, model.fID, true);
                    if (model2 == null)
                    {
                        // A pair present only on _db2 is inserted into _db1.
                        _db1.bllReportDataUpdate.Add(model, true);
                    }
                    else
                    {
                        if (model2.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db2's copy carries the only modify date, so it is written to _db1.
                            _db1.bllReportDataUpdate.Update(model, true);
                        }
                        else if (model2.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db1's copy carries the only modify date, so it is written back to
                            // _db2.
                            _db2.bllReportDataUpdate.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                        {
                            // _db1's copy sorts higher, so it overwrites _db2's.
                            _db2.bllReportDataUpdate.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                        {
                            // _db2's copy sorts higher, so it overwrites _db1's.
                            _db1.bllReportDataUpdate.Update(model, true);
                        }
                    }
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // The never-stamped _db2 row is written back to _db2 as it was read at the
                        // start of this pass.
                        _db2.bllReportDataUpdate.Update(model, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from either pass ends here, and its message becomes the return
                // value.
                sErrInfo = ex.Message;
            }
            return sErrInfo;
        }

        /// <summary>
        /// 同步审核区, 返回错误信息
        /// </summary>
        /// <param name="_db1"></param>
        /// <param name="_db2"></param>
        /// <returns></returns>
        public string Review_SyncData(serverDB _db1, serverDB _db2)
        {
            // tblReview rows are matched on fReviewID. The method runs the same two passes and
            // returns an empty string when no exception occurs.
            string sErrInfo = "";
            try
            {
                // The _db1 value for tblReview feeds the extra condition on the _db2 query.
                string strSysDate1 = _db1.bllIMmsgMgr.GetTabeName("tblReview");
                if (!strSysDate1.Equals(""))
                {
                    // Doubling each quote keeps the value inside the quoted literal.
                    strSysDate1 = " or fSyncDate>'" + strSysDate1.Replace("'", "''") + "'";
                }
                // The _db1 rows that were changed or never stamped are the candidates for this
                // pass.
                List<Model.tblReview> lModel1 = _db1.bllReview.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblReview model in lModel1)
                {
                    // A null result means the review is new to _db2.
                    Model.tblReview model2 = _db2.bllReview.GetModel(model.fReviewID, true);
                    if (model2 == null)
                    {
                        // The review is inserted into _db2 as it was read.
                        _db2.bllReview.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // _db1's copy has an empty modify date and _db2's copy is filled, so
                            // _db2 wins.
                            _db1.bllReview.Update(model2, true);
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // _db1's copy is filled and _db2's copy is empty, so _db1 wins.
                            _db2.bllReview.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                        {
                            // In text order, _db1's date is higher, so it is copied to _db2.
                            _db2.bllReview.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                        {
                            // In text order, _db2's date is higher, so it is copied to _db1.
                            _db1.bllReview.Update(model2, true);
                        }
                    }
                    // Never-stamped rows are written back to _db1, unless _db2 held a newer copy.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Trace: when _db1 holds b and _db2 holds a, String.Compare is positive,
                        // so _db1's copy goes to _db2 above and is also written back to _db1 here.
                        _db1.bllReview.Update(model, true);
                    }
                }
                // The second pass selects _db2 rows with the base filter plus strSysDate1.
                List<Model.tblReview> lModel2 = _db2.bllReview.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSysDate1, true);
                foreach (Model.tblReview model in lModel2)
                {
                    // _db1 is read after the first pass, so a review added there moments ago is
                    // found.
                    Model.tblReview model2 = _db1.bllReview.GetModel(model.fReviewID, true);
                    if (model2 == null)
                    {
                        // A review present only on _db2 is inserted into _db1.
                        _db1.bllReview.Add(model, true);
                    }
                    else
                    {
                        if (model2.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db2's copy is the only one with a modify date, so it goes to _db1.
                            _db1.bllReview.Update(model, true);
                        }
                        else if (model2.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db1's copy is the only one with a modify date, so it goes to _db2.
                            _db2.bllReview.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                        {
                            // _db1's text sorts higher, so _db2 is overwritten.
                            _db2.bllReview.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                        {
                            // _db2's text sorts higher, so _db1 is overwritten.
                            _db1.bllReview.Update(model, true);
                        }
                    }
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Written back to _db2 when its fSyncDate is empty and _db1's copy does
                        // not sort higher.
                        _db2.bllReview.Update(model, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The stored message is all a caller receives about the failure.
                sErrInfo = ex.Message;
            }
            return sErrInfo;
        }

        /// <summary>
        /// 同步人事信息, 返回错误信息
        /// </summary>
        /// <param name="_db1"></param>
        /// <param name="_db2"></param>
        /// <returns></returns>
        public string Salary_SyncData(serverDB _db1, serverDB _db2)
        {
            // tblSalary rows are matched on fID. The same two passes run, first from _db1 and then
            // from _db2.
            string sErrInfo = "";
            try
            {
                // The value read for tblSalary applies only to the _db2 query.
                string strSysDate1 = _db1.bllIMmsgMgr.GetTabeName("tblSalary");
                if (!strSysDate1.Equals(""))
                {
                    // For example, the value x becomes  or fSyncDate>'x', appended after the base
                    // filter.
                    strSysDate1 = " or fSyncDate>'" + strSysDate1.Replace("'", "''") + "'";
                }
                // Rows on _db1 whose fSyncLastModifyDate is not before fSyncDate, or whose
                // fSyncDate is null, are selected.
                List<Model.tblSalary> lModel1 = _db1.bllSalary.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblSalary model in lModel1)
                {
                    // The _db2 copy with the same fID, or null.
                    Model.tblSalary model2 = _db2.bllSalary.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // New rows are copied to _db2 unchanged.
                        _db2.bllSalary.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // An empty _db1 date loses to any filled _db2 date.
                            _db1.bllSalary.Update(model2, true);
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // An empty _db2 date loses to any filled _db1 date.
                            _db2.bllSalary.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                        {
                            // If neither date is empty, the higher text wins, and here that is
                            // _db1.
                            _db2.bllSalary.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                        {
                            // If neither date is empty, the higher text wins, and here that is
                            // _db2.
                            _db1.bllSalary.Update(model2, true);
                        }
                    }
                    // Never-stamped rows are written back to _db1 as read, unless _db2 held a
                    // newer copy.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Trace: for a new row with an empty fSyncDate, the row is added to _db2
                        // and then, because model2 is null, written back to _db1, giving two
                        // writes.
                        _db1.bllSalary.Update(model, true);
                    }
                }
                // The _db2 pass includes rows matched by strSysDate1 as well as the base filter.
                List<Model.tblSalary> lModel2 = _db2.bllSalary.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSysDate1, true);
                foreach (Model.tblSalary model in lModel2)
                {
                    // The lookup in _db1 reflects the first pass.
                    Model.tblSalary model2 = _db1.bllSalary.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // A row present only on _db2 is added to _db1.
                        _db1.bllSalary.Add(model, true);
                    }
                    else
                    {
                        if (model2.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db2 holds the only filled date, so its copy goes to _db1.
                            _db1.bllSalary.Update(model, true);
                        }
                        else if (model2.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db1 holds the only filled date, so its copy goes to _db2.
                            _db2.bllSalary.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                        {
                            // _db1 sorts higher, so its copy goes to _db2.
                            _db2.bllSalary.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                        {
                            // _db2 sorts higher, so its copy goes to _db1.
                            _db1.bllSalary.Update(model, true);
                        }
                    }
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Written back to _db2 only when its fSyncDate is empty and _db1's copy
                        // does not sort higher.
                        _db2.bllSalary.Update(model, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is returned in place of the empty string.
                sErrInfo = ex.Message;
            }
            return sErrInfo;
        }

        /// <summary>
        /// 同步产品信息, 返回错误信息
        /// </summary>
        /// <param name="_db1"></param>
        /// <param name="_db2"></param>
        /// <returns></returns>
        #region 1.2
        public string SellManager_SyncData(serverDB _db1, serverDB _db2)
        {
            // tblSellManager rows are matched on fSellID and synced in the same two ordered
            // passes.
            string sErrInfo = "";
            try
            {
                // Reads the tblSellManager value on _db1, which is used for the _db2 filter only.
                string strSysDate1 = _db1.bllIMmsgMgr.GetTabeName("tblSellManager");
                if (!strSysDate1.Equals(""))
                {
                    // Quotes in the value are doubled before it is wrapped in  or fSyncDate>'…'.
                    strSysDate1 = " or fSyncDate>'" + strSysDate1.Replace("'", "''") + "'";
                }
                // Changed or never-stamped _db1 rows are selected.
                List<Model.tblSellManager> lModel1 = _db1.bllSellManager.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblSellManager model in lModel1)
                {
                    // A null result means _db2 has no row with this fSellID.
                    Model.tblSellManager model2 = _db2.bllSellManager.GetModel(model.fSellID, true);
                    if (model2 == null)
                    {
                        // The row is added to _db2 as read.
                        _db2.bllSellManager.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // _db2's copy wins because _db1's copy has no modify date.
                            _db1.bllSellManager.Update(model2, true);
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // _db1's copy wins because _db2's copy has no modify date.
                            _db2.bllSellManager.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                        {
                            // _db1's date text sorts higher, so _db2 receives _db1's copy.
                            _db2.bllSellManager.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                        {
                            // _db2's date text sorts higher, so _db1 receives _db2's copy. Equal
                            // texts such as a and a skip all four branches.
                            _db1.bllSellManager.Update(model2, true);
                        }
                    }
                    // Never-stamped rows are written back to _db1, unless _db2 held a newer copy.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // With equal dates a and a and an empty fSyncDate, nothing is copied
                        // above, but the row is still written back to _db1 here.
                        _db1.bllSellManager.Update(model, true);
                    }
                }
                // Second pass: _db2 rows, widened by strSysDate1.
                List<Model.tblSellManager> lModel2 = _db2.bllSellManager.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSysDate1, true);
                foreach (Model.tblSellManager model in lModel2)
                {
                    // The _db1 copy is found after the first pass's writes.
                    Model.tblSellManager model2 = _db1.bllSellManager.GetModel(model.fSellID, true);
                    if (model2 == null)
                    {
                        // Present only on _db2, so it is added to _db1.
                        _db1.bllSellManager.Add(model, true);
                    }
                    else
                    {
                        if (model2.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // Only _db2's copy is dated, so it is written to _db1.
                            _db1.bllSellManager.Update(model, true);
                        }
                        else if (model2.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // Only _db1's copy is dated, so it is written to _db2.
                            _db2.bllSellManager.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                        {
                            // _db1 sorts higher, so _db2 is overwritten.
                            _db2.bllSellManager.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                        {
                            // _db2 sorts higher, so _db1 is overwritten.
                            _db1.bllSellManager.Update(model, true);
                        }
                    }
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // The never-stamped _db2 row is written back to _db2 unless _db1's copy
                        // sorts higher.
                        _db2.bllSellManager.Update(model, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Records the message and ends the method without rethrowing.
                sErrInfo = ex.Message;
            }
            return sErrInfo;
        }
        #endregion

        /// <summary>
        /// 同步入库管理
        /// </summary>
        /// <param name="_db1"></param>
        /// <param name="_db2"></param>
        /// <returns></returns>
        #region 1.3
        public string StorageIn_SyncData(serverDB _db1, serverDB _db2)
        {
            // tblStorageIn rows are matched on fStorageInID across the two passes.
            string sErrInfo = "";
            try
            {
                // The tblStorageIn value from _db1 widens only the later _db2 query.
                string strSysDate1 = _db1.bllIMmsgMgr.GetTabeName("tblStorageIn");
                if (!strSysDate1.Equals(""))
                {
                    // The value is quoted with its inner quotes doubled and appended after a
                    // leading space.
                    strSysDate1 = " or fSyncDate>'" + strSysDate1.Replace("'", "''") + "'";
                }
                // Candidate rows on _db1 are those changed since their stamp or never stamped.
                List<Model.tblStorageIn> lModel1 = _db1.bllStorageIn.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblStorageIn model in lModel1)
                {
                    // The lookup on _db2 uses fStorageInID.
                    Model.tblStorageIn model2 = _db2.bllStorageIn.GetModel(model.fStorageInID, true);
                    if (model2 == null)
                    {
                        // A row missing on _db2 is inserted there.
                        _db2.bllStorageIn.Add(model, true);
                    }
                    else
                    {
                        // String.Compare(string, string) compares under the current culture, so
                        // date texts in the same fixed layout order correctly. The empty-date
                        // cases here are decided before that comparison.
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // _db2's dated copy replaces _db1's undated one.
                            _db1.bllStorageIn.Update(model2, true);
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // _db1's dated copy replaces _db2's undated one.
                            _db2.bllStorageIn.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                        {
                            // The higher _db1 text is copied to _db2.
                            _db2.bllStorageIn.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                        {
                            // The higher _db2 text is copied to _db1.
                            _db1.bllStorageIn.Update(model2, true);
                        }
                    }
                    // Never-stamped rows are written back to _db1, unless _db2 held a newer copy.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Uses model as read at the start of the loop, not any copy written above.
                        _db1.bllStorageIn.Update(model, true);
                    }
                }
                // The _db2 pass follows, with strSysDate1 appended to its filter.
                List<Model.tblStorageIn> lModel2 = _db2.bllStorageIn.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSysDate1, true);
                foreach (Model.tblStorageIn model in lModel2)
                {
                    // The _db1 copy is read after the first pass.
                    Model.tblStorageIn model2 = _db1.bllStorageIn.GetModel(model.fStorageInID, true);
                    if (model2 == null)
                    {
                        // Present only on _db2, so it is inserted into _db1.
                        _db1.bllStorageIn.Add(model, true);
                    }
                    else
                    {
                        if (model2.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db2 holds the only modify date, so it goes to _db1.
                            _db1.bllStorageIn.Update(model, true);
                        }
                        else if (model2.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db1 holds the only modify date, so it goes to _db2.
                            _db2.bllStorageIn.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                        {
                            // _db1's text sorts higher, so it is copied to _db2.
                            _db2.bllStorageIn.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                        {
                            // _db2's text sorts higher, so it is copied to _db1.
                            _db1.bllStorageIn.Update(model, true);
                        }
                    }
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // An unstamped _db2 row is written back unless _db1's copy sorts higher.
                        _db2.bllStorageIn.Update(model, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure's message becomes the result.
                sErrInfo = ex.Message;
            }
            return sErrInfo;
        }
        #endregion
        /// <summary>
        /// 同步入库详细
        /// </summary>
        /// <param name="_db1"></param>
        /// <param name="_db2"></param>
        /// <returns></returns>
        #region 1.4
        public string StorageInList_SyncData(serverDB _db1, serverDB _db2)
        {
            // tblStorageInList rows are matched on fID and synced in two passes.
            string sErrInfo = "";
            try
            {
                // The value read for tblStorageInList is applied to the _db2 query only.
                string strSysDate1 = _db1.bllIMmsgMgr.GetTabeName("tblStorageInList");
                if (!strSysDate1.Equals(""))
                {
                    strSysDate1 = " or fSyncDate>'" + strSysDate1.Replace("'", "''") + "'";
                }
                // Changed or never-stamped _db1 rows.
                List<Model.tblStorageInList> lModel1 = _db1.bllStorageInList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblStorageInList model in lModel1)
                {
                    // A null result means _db2 lacks this fID.
                    Model.tblStorageInList model2 = _db2.bllStorageInList.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // The row is inserted into _db2 as read.
                        _db2.bllStorageInList.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // The empty _db1 date loses, so _db2's copy is written to _db1.
                            _db1.bllStorageInList.Update(model2, true);
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // The empty _db2 date loses, so _db1's copy is written to _db2.
                            _db2.bllStorageInList.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                        {
                            // _db1 sorts higher, so _db2 is overwritten.
                            _db2.bllStorageInList.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                        {
                            // _db2 sorts higher, so _db1 is overwritten.
                            _db1.bllStorageInList.Update(model2, true);
                        }
                    }
                    // Never-stamped rows are written back to _db1, unless _db2 held a newer copy.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Trace: for a _db1 date of a and a _db2 date of b with an empty
                        // fSyncDate, the check fails and this write is skipped.
                        _db1.bllStorageInList.Update(model, true);
                    }
                }
                // The _db2 pass is widened by strSysDate1.
                List<Model.tblStorageInList> lModel2 = _db2.bllStorageInList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSysDate1, true);
                foreach (Model.tblStorageInList model in lModel2)
                {
                    // The _db1 copy is read after the first pass.
                    Model.tblStorageInList model2 = _db1.bllStorageInList.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // Added to _db1 when missing there.
                        _db1.bllStorageInList.Add(model, true);
                    }
                    else
                    {
                        if (model2.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // Only _db2's copy has a date, so it is written to _db1.
                            _db1.bllStorageInList.Update(model, true);
                        }
                        else if (model2.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // Only _db1's copy has a date, so it is written to _db2.
                            _db2.bllStorageInList.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                        {
                            // _db1 sorts higher, so its copy goes to _db2.
                            _db2.bllStorageInList.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                        {
                            // _db2 sorts higher, so its copy goes to _db1.
                            _db1.bllStorageInList.Update(model, true);
                        }
                    }
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Written back to _db2 for an empty fSyncDate, unless _db1's copy sorts
                        // higher.
                        _db2.bllStorageInList.Update(model, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Stores the message and the method returns it.
                sErrInfo = ex.Message;
            }
            return sErrInfo;
        }
        #endregion

        /// <summary>
        /// 同步入库出明晰
        /// </summary>
        /// <param name="_db1"></param>
        /// <param name="_db2"></param>
        /// <returns></returns>
        #region 1.5
        public string StorageInOut_SyncData(serverDB _db1, serverDB _db2)
        {
            // tblStorageInOut rows are matched on fID through the same two passes.
            string sErrInfo = "";
            try
            {
                // The tblStorageInOut value from _db1 becomes the extra _db2 condition.
                string strSysDate1 = _db1.bllIMmsgMgr.GetTabeName("tblStorageInOut");
                if (!strSysDate1.Equals(""))
                {
                    strSysDate1 = " or fSyncDate>'" + strSysDate1.Replace("'", "''") + "'";
                }
                // Changed or never-stamped _db1 rows.
                List<Model.tblStorageInOut> lModel1 = _db1.bllStorageInOut.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblStorageInOut model in lModel1)
                {
                    // The _db2 copy by fID, or null.
                    Model.tblStorageInOut model2 = _db2.bllStorageInOut.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // Inserted into _db2 when missing.
                        _db2.bllStorageInOut.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // _db2's dated copy wins over the empty _db1 date.
                            _db1.bllStorageInOut.Update(model2, true);
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // _db1's dated copy wins over the empty _db2 date.
                            _db2.bllStorageInOut.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                        {
                            // The higher _db1 text overwrites _db2.
                            _db2.bllStorageInOut.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                        {
                            // The higher _db2 text overwrites _db1.
                            _db1.bllStorageInOut.Update(model2, true);
                        }
                    }
                    // Never-stamped rows are written back to _db1, unless _db2 held a newer copy.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Uses model as first read from _db1.
                        _db1.bllStorageInOut.Update(model, true);
                    }
                }
                // The second pass over _db2 includes the strSysDate1 condition.
                List<Model.tblStorageInOut> lModel2 = _db2.bllStorageInOut.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSysDate1, true);
                foreach (Model.tblStorageInOut model in lModel2)
                {
                    // The _db1 copy is read after the first pass's writes.
                    Model.tblStorageInOut model2 = _db1.bllStorageInOut.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // Inserted into _db1 when only _db2 has it.
                        _db1.bllStorageInOut.Add(model, true);
                    }
                    else
                    {
                        if (model2.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db1 is undated, so it takes _db2's copy.
                            _db1.bllStorageInOut.Update(model, true);
                        }
                        else if (model2.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db2 is undated, so it takes _db1's copy.
                            _db2.bllStorageInOut.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                        {
                            // _db1 sorts higher, so _db2 takes its copy.
                            _db2.bllStorageInOut.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                        {
                            // _db2 sorts higher, so _db1 takes its copy.
                            _db1.bllStorageInOut.Update(model, true);
                        }
                    }
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // An unstamped _db2 row is written back unless _db1's copy sorts higher.
                        _db2.bllStorageInOut.Update(model, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is returned in place of the empty string.
                sErrInfo = ex.Message;
            }
            return sErrInfo;
        }
        #endregion

        /// <summary>
        /// 同步出库管理
        /// </summary>
        /// <param name="_db1"></param>
        /// <param name="_db2"></param>
        /// <returns></returns>
        #region 1.6
        public string StorageOut_SyncData(serverDB _db1, serverDB _db2)
        {
            // tblStorageOut rows are matched on fStorageOutID in two ordered passes.
            string sErrInfo = "";
            try
            {
                // The value for tblStorageOut widens only the _db2 query.
                string strSysDate1 = _db1.bllIMmsgMgr.GetTabeName("tblStorageOut");
                if (!strSysDate1.Equals(""))
                {
                    strSysDate1 = " or fSyncDate>'" + strSysDate1.Replace("'", "''") + "'";
                }
                // Changed or never-stamped _db1 rows.
                List<Model.tblStorageOut> lModel1 = _db1.bllStorageOut.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblStorageOut model in lModel1)
                {
                    // The _db2 copy by fStorageOutID, or null.
                    Model.tblStorageOut model2 = _db2.bllStorageOut.GetModel(model.fStorageOutID, true);
                    if (model2 == null)
                    {
                        // Inserted into _db2 when missing.
                        _db2.bllStorageOut.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // _db2's copy wins because _db1's date is empty.
                            _db1.bllStorageOut.Update(model2, true);
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // _db1's copy wins because _db2's date is empty.
                            _db2.bllStorageOut.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                        {
                            // _db1's text sorts higher, so it is copied to _db2.
                            _db2.bllStorageOut.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                        {
                            // _db2's text sorts higher, so it is copied to _db1.
                            _db1.bllStorageOut.Update(model2, true);
                        }
                    }
                    // Never-stamped rows are written back to _db1, unless _db2 held a newer copy.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Written back to _db1 as read when fSyncDate is empty and _db2 is not
                        // newer.
                        _db1.bllStorageOut.Update(model, true);
                    }
                }
                // The _db2 pass with strSysDate1 appended.
                List<Model.tblStorageOut> lModel2 = _db2.bllStorageOut.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSysDate1, true);
                foreach (Model.tblStorageOut model in lModel2)
                {
                    // Looks up _db1 after the first pass.
                    Model.tblStorageOut model2 = _db1.bllStorageOut.GetModel(model.fStorageOutID, true);
                    if (model2 == null)
                    {
                        // Added to _db1 when missing.
                        _db1.bllStorageOut.Add(model, true);
                    }
                    else
                    {
                        if (model2.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db2's dated copy goes to _db1.
                            _db1.bllStorageOut.Update(model, true);
                        }
                        else if (model2.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db1's dated copy goes to _db2.
                            _db2.bllStorageOut.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                        {
                            // _db1 sorts higher, so _db2 is overwritten.
                            _db2.bllStorageOut.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                        {
                            // _db2 sorts higher, so _db1 is overwritten.
                            _db1.bllStorageOut.Update(model, true);
                        }
                    }
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // An unstamped _db2 row is written back unless _db1's copy sorts higher.
                        _db2.bllStorageOut.Update(model, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Records the failure message.
                sErrInfo = ex.Message;
            }
            return sErrInfo;
        }
        #endregion

        /// <summary>
        /// 同步出库详细
        /// </summary>
        /// <param name="_db1"></param>
        /// <param name="_db2"></param>
        /// <returns></returns>
        #region 1.7
        public string StorageOutList_SyncData(serverDB _db1, serverDB _db2)
        {
            // tblStorageOutList rows are matched on fID in the same two passes.
            string sErrInfo = "";
            try
            {
                // The value for tblStorageOutList feeds the _db2 condition.
                string strSysDate1 = _db1.bllIMmsgMgr.GetTabeName("tblStorageOutList");
                if (!strSysDate1.Equals(""))
                {
                    strSysDate1 = " or fSyncDate>'" + strSysDate1.Replace("'", "''") + "'";
                }
                // Changed or never-stamped _db1 rows.
                List<Model.tblStorageOutList> lModel1 = _db1.bllStorageOutList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (Model.tblStorageOutList model in lModel1)
                {
                    // The _db2 copy by fID, or null.
                    Model.tblStorageOutList model2 = _db2.bllStorageOutList.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // Inserted into _db2 when missing.
                        _db2.bllStorageOutList.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // _db2's dated copy replaces _db1's.
                            _db1.bllStorageOutList.Update(model2, true);
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // _db1's dated copy replaces _db2's.
                            _db2.bllStorageOutList.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                        {
                            // The higher _db1 text wins.
                            _db2.bllStorageOutList.Update(model, true);
                        }
                        else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                        {
                            // The higher _db2 text wins.
                            _db1.bllStorageOutList.Update(model2, true);
                        }
                    }
                    // Never-stamped rows are written back to _db1, unless _db2 held a newer copy.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Uses the row as read from _db1 at the start of this pass.
                        _db1.bllStorageOutList.Update(model, true);
                    }
                }
                // The final pass over _db2, widened by strSysDate1.
                List<Model.tblStorageOutList> lModel2 = _db2.bllStorageOutList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strSysDate1, true);
                foreach (Model.tblStorageOutList model in lModel2)
                {
                    // The _db1 copy after the first pass.
                    Model.tblStorageOutList model2 = _db1.bllStorageOutList.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // Added to _db1 when missing.
                        _db1.bllStorageOutList.Add(model, true);
                    }
                    else
                    {
                        if (model2.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db2's dated copy goes to _db1.
                            _db1.bllStorageOutList.Update(model, true);
                        }
                        else if (model2.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db1's dated copy goes to _db2.
                            _db2.bllStorageOutList.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                        {
                            // _db1 sorts higher, so _db2 is overwritten.
                            _db2.bllStorageOutList.Update(model2, true);
                        }
                        else if (String.Compare(model2.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                        {
                            // _db2 sorts higher, so _db1 is overwritten.
                            _db1.bllStorageOutList.Update(model, true);
                        }
                    }
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // An unstamped _db2 row is written back unless _db1's copy sorts higher.
                        _db2.bllStorageOutList.Update(model, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure message becomes the return value.
                sErrInfo = ex.Message;
            }
            return sErrInfo;
        }
        #endregion
    }
}
