/*
 * Two-way sync of rows between two serverDB instances, with one method per table; each returns an
 * empty string on success or the message of a caught exception. Each method first walks _db1 rows
 * whose fSyncLastModifyDate is at or after fSyncDate, or whose fSyncDate is null, and looks each
 * one up in _db2 by its key. A missing row is added; otherwise the row whose fSyncLastModifyDate
 * string sorts later is copied over the other. A second pass then does the same walk from _db2
 * towards _db1, and its query gets an extra clause built from the value GetTabeName returns on
 * _db1. The methods use no fields of the class, so all state they share lives in the two
 * databases.
 */
namespace BELVATRA.BLL.Sys
{
    using System;
    using System.Collections.Generic;
    using BELVATRA.BLL.RemoteDB;
    using BELVATRA.Model;

    public partial class clsSync
    {
        /// <summary>
        /// Reconciles tblDealComplaint rows, matched by fDealID, between _db1 and _db2, settling
        /// each pair by which fSyncLastModifyDate string sorts later.
        /// </summary>
        public string DealComplaint_SyncData(serverDB _db1, serverDB _db2)
        {
            // Stays empty unless an exception is caught.
            string str = "";
            try
            {
                tblDealComplaint complaint;
                // GetTabeName is called on _db1 only. A non-empty result becomes an extra OR
                // clause on the _db2 query below; an empty result leaves the _db2 query the same
                // as the _db1 query.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblDealComplaint");
                if (!tabeName.Equals(""))
                {
                    // Single quotes are doubled so the value stays inside one SQL string literal.
                    // For example, a returned value X gives the text " or fSyncDate>'X'", which is
                    // appended after the base condition of the second query.
                    tabeName = " or fSyncDate>'" + tabeName.Replace("'", "''") + "'";
                }
                // Picks _db1 rows changed at or after their last sync, or never synced; this first
                // query never gets the extra GetTabeName clause.
                List<tblDealComplaint> modelList = _db1.bllDealComplaint.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblDealComplaint complaint2 in modelList)
                {
                    // complaint holds the _db2 row with the same fDealID, or null when _db2 has
                    // none.
                    complaint = _db2.bllDealComplaint.GetModel(complaint2.fDealID, true);
                    if (complaint == null)
                    {
                        // The row is missing in _db2, so the _db1 row is added there and the whole
                        // else-if chain below is skipped.
                        _db2.bllDealComplaint.Add(complaint2, true);
                    }
                    else if ((complaint2.fSyncLastModifyDate == "") && (complaint.fSyncLastModifyDate != ""))
                    {
                        // An empty stamp on the _db1 side loses to any non-empty stamp in _db2, so
                        // the _db2 row is written into _db1.
                        _db1.bllDealComplaint.Update(complaint, true);
                    }
                    else if ((complaint2.fSyncLastModifyDate != "") && (complaint.fSyncLastModifyDate == ""))
                    {
                        // The reverse case: a non-empty _db1 stamp beats an empty _db2 stamp, and
                        // _db2 takes the _db1 row.
                        _db2.bllDealComplaint.Update(complaint2, true);
                    }
                    else if (string.Compare(complaint2.fSyncLastModifyDate, complaint.fSyncLastModifyDate) > 0)
                    {
                        // Both stamps are non-empty here and are ordered with string.Compare,
                        // which depends on stamps whose text order follows time order. For
                        // example, "10:05" sorts after "09:30", so the _db1 row wins and
                        // overwrites _db2.
                        _db2.bllDealComplaint.Update(complaint2, true);
                    }
                    else if (string.Compare(complaint2.fSyncLastModifyDate, complaint.fSyncLastModifyDate) < 0)
                    {
                        // The _db2 stamp sorts later, so its row is copied into _db1. When the two
                        // stamps are equal, including both empty, none of these branches writes
                        // anything.
                        _db1.bllDealComplaint.Update(complaint, true);
                    }
                    // This runs after the comparison, unless _db2 won. It writes the row read from
                    // _db1 back to _db1 when that row has no sync date.
                    if (complaint2.fSyncDate == "" && (complaint == null || string.Compare(complaint2.fSyncLastModifyDate, complaint.fSyncLastModifyDate) >= 0))
                    {
                        // On the null branch the row was just added to _db2 and is also written
                        // back here. The || short-circuits, so string.Compare is never reached
                        // with a null complaint.
                        _db1.bllDealComplaint.Update(complaint2, true);
                    }
                }
                // This pass starts only after every _db1 row has been handled, so it reads _db2 as
                // the first pass left it. A row already reconciled above may come back here, and
                // if its stamps now match, no branch of the chain writes it.
                modelList = _db2.bllDealComplaint.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (tblDealComplaint complaint3 in modelList)
                {
                    // The roles swap here: complaint3 is the _db2 row and complaint is the _db1
                    // row, so each test below has its two sides in the opposite order from the
                    // first pass.
                    complaint = _db1.bllDealComplaint.GetModel(complaint3.fDealID, true);
                    if (complaint == null)
                    {
                        // The row exists only in _db2, so it is added to _db1.
                        _db1.bllDealComplaint.Add(complaint3, true);
                    }
                    else if ((complaint.fSyncLastModifyDate == "") && (complaint3.fSyncLastModifyDate != ""))
                    {
                        // An empty _db1 stamp against a non-empty _db2 stamp: the _db2 row is
                        // written into _db1.
                        _db1.bllDealComplaint.Update(complaint3, true);
                    }
                    else if ((complaint.fSyncLastModifyDate != "") && (complaint3.fSyncLastModifyDate == ""))
                    {
                        // A non-empty _db1 stamp against an empty _db2 stamp: the _db1 row is
                        // written into _db2.
                        _db2.bllDealComplaint.Update(complaint, true);
                    }
                    else if (string.Compare(complaint.fSyncLastModifyDate, complaint3.fSyncLastModifyDate) > 0)
                    {
                        // Here string.Compare is called with the _db1 stamp first, so a positive
                        // result means _db1 is newer and _db2 is overwritten from it.
                        _db2.bllDealComplaint.Update(complaint, true);
                    }
                    else if (string.Compare(complaint.fSyncLastModifyDate, complaint3.fSyncLastModifyDate) < 0)
                    {
                        // The _db2 stamp sorts later, so _db1 takes the _db2 row.
                        _db1.bllDealComplaint.Update(complaint3, true);
                    }
                    // This mirrors the first pass: a _db2 row with an empty fSyncDate is written
                    // back to _db2 when it was just added to _db1, or when its stamp is not older
                    // than the _db1 stamp.
                    if (complaint3.fSyncDate == "" && (complaint == null || string.Compare(complaint3.fSyncLastModifyDate, complaint.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllDealComplaint.Update(complaint3, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept. Writes made before the failure are not undone here,
                // and the rest of both passes is skipped.
                str = ex.Message;
            }
            // The result is empty on success, or the error message when a call failed.
            return str;
        }

        /// <summary>
        /// Runs the same two-pass reconciliation for tblFileInfo, matching rows by fFileID; the
        /// return rule is the same as for DealComplaint_SyncData.
        /// </summary>
        public string FileInfo_SyncData(serverDB _db1, serverDB _db2)
        {
            string str = "";
            try
            {
                tblFileInfo info;
                // The table name passed to GetTabeName is "tblFileInfo". Its result only widens
                // the _db2 query, never the _db1 query.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblFileInfo");
                if (!tabeName.Equals(""))
                {
                    tabeName = " or fSyncDate>'" + tabeName.Replace("'", "''") + "'";
                }
                // The condition also matches rows whose fSyncLastModifyDate equals fSyncDate, so a
                // row synced without later changes can still be listed here.
                List<tblFileInfo> modelList = _db1.bllFileInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblFileInfo info2 in modelList)
                {
                    // info is the _db2 row with the same fFileID, or null when there is none.
                    info = _db2.bllFileInfo.GetModel(info2.fFileID, true);
                    if (info == null)
                    {
                        // A file row missing from _db2 is inserted as read from _db1.
                        _db2.bllFileInfo.Add(info2, true);
                    }
                    else if ((info2.fSyncLastModifyDate == "") && (info.fSyncLastModifyDate != ""))
                    {
                        // For example, a _db1 stamp "" against a _db2 stamp "10:05" reaches this
                        // branch, and _db1 is overwritten with the _db2 row.
                        _db1.bllFileInfo.Update(info, true);
                    }
                    else if ((info2.fSyncLastModifyDate != "") && (info.fSyncLastModifyDate == ""))
                    {
                        _db2.bllFileInfo.Update(info2, true);
                    }
                    else if (string.Compare(info2.fSyncLastModifyDate, info.fSyncLastModifyDate) > 0)
                    {
                        // The _db1 stamp sorts after the _db2 stamp, so the _db1 row goes to _db2.
                        _db2.bllFileInfo.Update(info2, true);
                    }
                    else if (string.Compare(info2.fSyncLastModifyDate, info.fSyncLastModifyDate) < 0)
                    {
                        // The _db2 stamp sorts later, so the _db1 row is replaced by the _db2 row.
                        _db1.bllFileInfo.Update(info, true);
                    }
                    // This runs after the comparison, unless _db2 won.
                    if (info2.fSyncDate == "" && (info == null || string.Compare(info2.fSyncLastModifyDate, info.fSyncLastModifyDate) >= 0))
                    {
                        // In the condition above, equal stamps still pass the >= 0 test, so an
                        // unchanged row with an empty fSyncDate is also rewritten to _db1.
                        _db1.bllFileInfo.Update(info2, true);
                    }
                }
                // Reads _db2 after the first pass has written to it, with the extra clause from
                // GetTabeName appended when that clause is non-empty.
                modelList = _db2.bllFileInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (tblFileInfo info3 in modelList)
                {
                    // info now holds the _db1 row for this fFileID, while info3 is the _db2 row.
                    info = _db1.bllFileInfo.GetModel(info3.fFileID, true);
                    if (info == null)
                    {
                        _db1.bllFileInfo.Add(info3, true);
                    }
                    else if ((info.fSyncLastModifyDate == "") && (info3.fSyncLastModifyDate != ""))
                    {
                        _db1.bllFileInfo.Update(info3, true);
                    }
                    else if ((info.fSyncLastModifyDate != "") && (info3.fSyncLastModifyDate == ""))
                    {
                        // A non-empty _db1 stamp against an empty _db2 stamp sends the _db1 row
                        // back to _db2.
                        _db2.bllFileInfo.Update(info, true);
                    }
                    else if (string.Compare(info.fSyncLastModifyDate, info3.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllFileInfo.Update(info, true);
                    }
                    else if (string.Compare(info.fSyncLastModifyDate, info3.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllFileInfo.Update(info3, true);
                    }
                    if (info3.fSyncDate == "" && (info == null || string.Compare(info3.fSyncLastModifyDate, info.fSyncLastModifyDate) >= 0))
                    {
                        // This runs for a row just added to _db1, or when the _db2 stamp is not
                        // older than the _db1 stamp, and only when the _db2 row's fSyncDate is
                        // empty.
                        _db2.bllFileInfo.Update(info3, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure leaves the writes already made in place and returns the exception
                // text.
                str = ex.Message;
            }
            return str;
        }

        /// <summary>
        /// Runs the same two-pass reconciliation for tblFolderInfo, matching rows by fFolderID.
        /// </summary>
        public string FolderInfo_SyncData(serverDB _db1, serverDB _db2)
        {
            string str = "";
            try
            {
                tblFolderInfo info;
                // The GetTabeName value for "tblFolderInfo" is quoted for SQL here and appended to
                // the second query only.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblFolderInfo");
                if (!tabeName.Equals(""))
                {
                    tabeName = " or fSyncDate>'" + tabeName.Replace("'", "''") + "'";
                }
                List<tblFolderInfo> modelList = _db1.bllFolderInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblFolderInfo info2 in modelList)
                {
                    // info is the _db2 row with this fFolderID, or null when the folder exists
                    // only in _db1.
                    info = _db2.bllFolderInfo.GetModel(info2.fFolderID, true);
                    if (info == null)
                    {
                        _db2.bllFolderInfo.Add(info2, true);
                    }
                    else if ((info2.fSyncLastModifyDate == "") && (info.fSyncLastModifyDate != ""))
                    {
                        // For example, a _db1 stamp "" against a _db2 stamp "09:30" makes _db2 the
                        // winner, and _db1 is overwritten with the _db2 row.
                        _db1.bllFolderInfo.Update(info, true);
                    }
                    else if ((info2.fSyncLastModifyDate != "") && (info.fSyncLastModifyDate == ""))
                    {
                        // A _db1 stamp "10:05" against an empty _db2 stamp makes _db1 the winner.
                        _db2.bllFolderInfo.Update(info2, true);
                    }
                    else if (string.Compare(info2.fSyncLastModifyDate, info.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllFolderInfo.Update(info2, true);
                    }
                    else if (string.Compare(info2.fSyncLastModifyDate, info.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllFolderInfo.Update(info, true);
                    }
                    // Applies when the _db1 row has no sync date, unless _db2 won.
                    if (info2.fSyncDate == "" && (info == null || string.Compare(info2.fSyncLastModifyDate, info.fSyncLastModifyDate) >= 0))
                    {
                        // As in the other methods, when info is null the row has just been added
                        // to _db2 and is written again to _db1 here.
                        _db1.bllFolderInfo.Update(info2, true);
                    }
                }
                // The mirror pass over _db2 uses the same base filter plus the optional fSyncDate
                // clause.
                modelList = _db2.bllFolderInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (tblFolderInfo info3 in modelList)
                {
                    // Looks up the _db1 row for the _db2 row's fFolderID.
                    info = _db1.bllFolderInfo.GetModel(info3.fFolderID, true);
                    if (info == null)
                    {
                        _db1.bllFolderInfo.Add(info3, true);
                    }
                    else if ((info.fSyncLastModifyDate == "") && (info3.fSyncLastModifyDate != ""))
                    {
                        _db1.bllFolderInfo.Update(info3, true);
                    }
                    else if ((info.fSyncLastModifyDate != "") && (info3.fSyncLastModifyDate == ""))
                    {
                        _db2.bllFolderInfo.Update(info, true);
                    }
                    else if (string.Compare(info.fSyncLastModifyDate, info3.fSyncLastModifyDate) > 0)
                    {
                        // A positive result means the _db1 stamp sorts later, so _db2 receives the
                        // _db1 row.
                        _db2.bllFolderInfo.Update(info, true);
                    }
                    else if (string.Compare(info.fSyncLastModifyDate, info3.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllFolderInfo.Update(info3, true);
                    }
                    // This applies to _db2 rows with an empty fSyncDate that were either just
                    // added to _db1 or are not older than the _db1 row.
                    if (info3.fSyncDate == "" && (info == null || string.Compare(info3.fSyncLastModifyDate, info.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllFolderInfo.Update(info3, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The caught message becomes the return value; the folders already written stay
                // written.
                str = ex.Message;
            }
            return str;
        }

        /// <summary>
        /// Runs the same two-pass reconciliation for tblFPTime, matching rows by fID.
        /// </summary>
        public string FPTime_SyncData(serverDB _db1, serverDB _db2)
        {
            string str = "";
            try
            {
                tblFPTime time;
                // The GetTabeName result for "tblFPTime" feeds only the second query's extra
                // clause.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblFPTime");
                if (!tabeName.Equals(""))
                {
                    tabeName = " or fSyncDate>'" + tabeName.Replace("'", "''") + "'";
                }
                List<tblFPTime> modelList = _db1.bllFPTime.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblFPTime time4 in modelList)
                {
                    // time is the _db2 row with the same fID, or null.
                    time = _db2.bllFPTime.GetModel(time4.fID, true);
                    if (time == null)
                    {
                        // A row missing in _db2 is added there, and the following comparisons are
                        // skipped.
                        _db2.bllFPTime.Add(time4, true);
                    }
                    else if ((time4.fSyncLastModifyDate == "") && (time.fSyncLastModifyDate != ""))
                    {
                        _db1.bllFPTime.Update(time, true);
                    }
                    else if ((time4.fSyncLastModifyDate != "") && (time.fSyncLastModifyDate == ""))
                    {
                        _db2.bllFPTime.Update(time4, true);
                    }
                    else if (string.Compare(time4.fSyncLastModifyDate, time.fSyncLastModifyDate) > 0)
                    {
                        // For example, a _db1 stamp "10:05" against a _db2 stamp "09:30" gives a
                        // positive string.Compare result, so the _db1 row overwrites _db2.
                        _db2.bllFPTime.Update(time4, true);
                    }
                    else if (string.Compare(time4.fSyncLastModifyDate, time.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllFPTime.Update(time, true);
                    }
                    if (time4.fSyncDate == "" && (time == null || string.Compare(time4.fSyncLastModifyDate, time.fSyncLastModifyDate) >= 0))
                    {
                        // Writes time4 back to _db1 when its fSyncDate is empty and _db2 did not
                        // hold a later stamp.
                        _db1.bllFPTime.Update(time4, true);
                    }
                }
                // This pass reads _db2 only after the _db1 pass is complete.
                modelList = _db2.bllFPTime.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (tblFPTime time5 in modelList)
                {
                    // time is reused for the _db1 counterpart of each _db2 row.
                    time = _db1.bllFPTime.GetModel(time5.fID, true);
                    if (time == null)
                    {
                        _db1.bllFPTime.Add(time5, true);
                    }
                    else if ((time.fSyncLastModifyDate == "") && (time5.fSyncLastModifyDate != ""))
                    {
                        _db1.bllFPTime.Update(time5, true);
                    }
                    else if ((time.fSyncLastModifyDate != "") && (time5.fSyncLastModifyDate == ""))
                    {
                        _db2.bllFPTime.Update(time, true);
                    }
                    else if (string.Compare(time.fSyncLastModifyDate, time5.fSyncLastModifyDate) > 0)
                    {
                        // The _db1 stamp sorts later, so _db2 is brought up to the _db1 row.
                        _db2.bllFPTime.Update(time, true);
                    }
                    else if (string.Compare(time.fSyncLastModifyDate, time5.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllFPTime.Update(time5, true);
                    }
                    if (time5.fSyncDate == "" && (time == null || string.Compare(time5.fSyncLastModifyDate, time.fSyncLastModifyDate) >= 0))
                    {
                        // This is the mirror of the write-back in the first loop, targeting _db2.
                        _db2.bllFPTime.Update(time5, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure stops both passes and returns the message.
                str = ex.Message;
            }
            return str;
        }

        /// <summary>
        /// Runs the same two-pass reconciliation for tblFPWork, matching rows by fID.
        /// </summary>
        public string FPWork_SyncData(serverDB _db1, serverDB _db2)
        {
            string str = "";
            try
            {
                tblFPWork work;
                // A non-empty GetTabeName result for "tblFPWork" becomes an OR clause on fSyncDate
                // for the _db2 query.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblFPWork");
                if (!tabeName.Equals(""))
                {
                    tabeName = " or fSyncDate>'" + tabeName.Replace("'", "''") + "'";
                }
                List<tblFPWork> modelList = _db1.bllFPWork.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblFPWork work2 in modelList)
                {
                    // work is the _db2 row with this fID, or null when _db2 lacks it.
                    work = _db2.bllFPWork.GetModel(work2.fID, true);
                    if (work == null)
                    {
                        _db2.bllFPWork.Add(work2, true);
                    }
                    else if ((work2.fSyncLastModifyDate == "") && (work.fSyncLastModifyDate != ""))
                    {
                        // An empty _db1 stamp loses to a non-empty _db2 stamp.
                        _db1.bllFPWork.Update(work, true);
                    }
                    else if ((work2.fSyncLastModifyDate != "") && (work.fSyncLastModifyDate == ""))
                    {
                        _db2.bllFPWork.Update(work2, true);
                    }
                    else if (string.Compare(work2.fSyncLastModifyDate, work.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllFPWork.Update(work2, true);
                    }
                    else if (string.Compare(work2.fSyncLastModifyDate, work.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllFPWork.Update(work, true);
                    }
                    // The || short-circuits, so the null case skips string.Compare and relies on
                    // the Add above.
                    if (work2.fSyncDate == "" && (work == null || string.Compare(work2.fSyncLastModifyDate, work.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllFPWork.Update(work2, true);
                    }
                }
                // Lists _db2 rows that are unsynced, changed since their sync, or match the extra
                // GetTabeName clause.
                modelList = _db2.bllFPWork.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (tblFPWork work3 in modelList)
                {
                    // work is the _db1 row, and work3 is the _db2 row.
                    work = _db1.bllFPWork.GetModel(work3.fID, true);
                    if (work == null)
                    {
                        _db1.bllFPWork.Add(work3, true);
                    }
                    else if ((work.fSyncLastModifyDate == "") && (work3.fSyncLastModifyDate != ""))
                    {
                        _db1.bllFPWork.Update(work3, true);
                    }
                    else if ((work.fSyncLastModifyDate != "") && (work3.fSyncLastModifyDate == ""))
                    {
                        _db2.bllFPWork.Update(work, true);
                    }
                    else if (string.Compare(work.fSyncLastModifyDate, work3.fSyncLastModifyDate) > 0)
                    {
                        // Here the _db1 stamp is the first argument, so a positive result copies
                        // _db1 into _db2.
                        _db2.bllFPWork.Update(work, true);
                    }
                    else if (string.Compare(work.fSyncLastModifyDate, work3.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllFPWork.Update(work3, true);
                    }
                    if (work3.fSyncDate == "" && (work == null || string.Compare(work3.fSyncLastModifyDate, work.fSyncLastModifyDate) >= 0))
                    {
                        // A _db2 row with an empty fSyncDate is written back to _db2 unless the
                        // _db1 stamp sorted later.
                        _db2.bllFPWork.Update(work3, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Returns the exception text; earlier writes remain.
                str = ex.Message;
            }
            return str;
        }

        /// <summary>
        /// Runs the same two-pass reconciliation for tblGoodsInfo, matching rows by fGoodsID.
        /// </summary>
        public string GoodsInfo_SyncData(serverDB _db1, serverDB _db2)
        {
            string str = "";
            try
            {
                tblGoodsInfo info;
                // The GetTabeName value for "tblGoodsInfo" only widens the second query.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblGoodsInfo");
                if (!tabeName.Equals(""))
                {
                    tabeName = " or fSyncDate>'" + tabeName.Replace("'", "''") + "'";
                }
                List<tblGoodsInfo> modelList = _db1.bllGoodsInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblGoodsInfo info2 in modelList)
                {
                    // info is the _db2 row with this fGoodsID, or null.
                    info = _db2.bllGoodsInfo.GetModel(info2.fGoodsID, true);
                    if (info == null)
                    {
                        _db2.bllGoodsInfo.Add(info2, true);
                    }
                    else if ((info2.fSyncLastModifyDate == "") && (info.fSyncLastModifyDate != ""))
                    {
                        _db1.bllGoodsInfo.Update(info, true);
                    }
                    else if ((info2.fSyncLastModifyDate != "") && (info.fSyncLastModifyDate == ""))
                    {
                        _db2.bllGoodsInfo.Update(info2, true);
                    }
                    else if (string.Compare(info2.fSyncLastModifyDate, info.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllGoodsInfo.Update(info2, true);
                    }
                    else if (string.Compare(info2.fSyncLastModifyDate, info.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllGoodsInfo.Update(info, true);
                    }
                    // For example, with both stamps "10:05" no branch above writes anything, but a
                    // row with an empty fSyncDate is still rewritten to _db1 here, because the
                    // result 0 passes the >= 0 test.
                    if (info2.fSyncDate == "" && (info == null || string.Compare(info2.fSyncLastModifyDate, info.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllGoodsInfo.Update(info2, true);
                    }
                }
                // Runs after the _db1 pass, so it may list rows that pass just wrote.
                modelList = _db2.bllGoodsInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (tblGoodsInfo info3 in modelList)
                {
                    // info is the _db1 row with the same fGoodsID as info3.
                    info = _db1.bllGoodsInfo.GetModel(info3.fGoodsID, true);
                    if (info == null)
                    {
                        _db1.bllGoodsInfo.Add(info3, true);
                    }
                    else if ((info.fSyncLastModifyDate == "") && (info3.fSyncLastModifyDate != ""))
                    {
                        _db1.bllGoodsInfo.Update(info3, true);
                    }
                    else if ((info.fSyncLastModifyDate != "") && (info3.fSyncLastModifyDate == ""))
                    {
                        _db2.bllGoodsInfo.Update(info, true);
                    }
                    else if (string.Compare(info.fSyncLastModifyDate, info3.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllGoodsInfo.Update(info, true);
                    }
                    else if (string.Compare(info.fSyncLastModifyDate, info3.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllGoodsInfo.Update(info3, true);
                    }
                    if (info3.fSyncDate == "" && (info == null || string.Compare(info3.fSyncLastModifyDate, info.fSyncLastModifyDate) >= 0))
                    {
                        // This is the mirror of the write-back in the first pass, for _db2 rows
                        // with an empty fSyncDate.
                        _db2.bllGoodsInfo.Update(info3, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure only the message is returned.
                str = ex.Message;
            }
            return str;
        }

        /// <summary>
        /// Runs the same two-pass reconciliation for tblGoodsInfo_Temp through bllGoodsInfo_Temp;
        /// rows are matched by fGoodsID, as in GoodsInfo_SyncData, but each table is handled on its
        /// own.
        /// </summary>
        public string GoodsInfo_Temp_SyncData(serverDB _db1, serverDB _db2)
        {
            string str = "";
            try
            {
                tblGoodsInfo_Temp temp;
                // GetTabeName is called with "tblGoodsInfo_Temp", so the extra clause here is
                // independent of the one used for tblGoodsInfo.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblGoodsInfo_Temp");
                if (!tabeName.Equals(""))
                {
                    tabeName = " or fSyncDate>'" + tabeName.Replace("'", "''") + "'";
                }
                List<tblGoodsInfo_Temp> modelList = _db1.bllGoodsInfo_Temp.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblGoodsInfo_Temp temp2 in modelList)
                {
                    // temp is the _db2 row with this fGoodsID, or null.
                    temp = _db2.bllGoodsInfo_Temp.GetModel(temp2.fGoodsID, true);
                    if (temp == null)
                    {
                        _db2.bllGoodsInfo_Temp.Add(temp2, true);
                    }
                    else if ((temp2.fSyncLastModifyDate == "") && (temp.fSyncLastModifyDate != ""))
                    {
                        _db1.bllGoodsInfo_Temp.Update(temp, true);
                    }
                    else if ((temp2.fSyncLastModifyDate != "") && (temp.fSyncLastModifyDate == ""))
                    {
                        _db2.bllGoodsInfo_Temp.Update(temp2, true);
                    }
                    else if (string.Compare(temp2.fSyncLastModifyDate, temp.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllGoodsInfo_Temp.Update(temp2, true);
                    }
                    else if (string.Compare(temp2.fSyncLastModifyDate, temp.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllGoodsInfo_Temp.Update(temp, true);
                    }
                    if (temp2.fSyncDate == "" && (temp == null || string.Compare(temp2.fSyncLastModifyDate, temp.fSyncLastModifyDate) >= 0))
                    {
                        // Writes temp2 back to _db1 when its fSyncDate is empty and the _db2 stamp
                        // did not sort later.
                        _db1.bllGoodsInfo_Temp.Update(temp2, true);
                    }
                }
                // The second pass reads _db2 with the optional extra clause.
                modelList = _db2.bllGoodsInfo_Temp.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (tblGoodsInfo_Temp temp3 in modelList)
                {
                    temp = _db1.bllGoodsInfo_Temp.GetModel(temp3.fGoodsID, true);
                    if (temp == null)
                    {
                        _db1.bllGoodsInfo_Temp.Add(temp3, true);
                    }
                    else if ((temp.fSyncLastModifyDate == "") && (temp3.fSyncLastModifyDate != ""))
                    {
                        _db1.bllGoodsInfo_Temp.Update(temp3, true);
                    }
                    else if ((temp.fSyncLastModifyDate != "") && (temp3.fSyncLastModifyDate == ""))
                    {
                        _db2.bllGoodsInfo_Temp.Update(temp, true);
                    }
                    else if (string.Compare(temp.fSyncLastModifyDate, temp3.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllGoodsInfo_Temp.Update(temp, true);
                    }
                    else if (string.Compare(temp.fSyncLastModifyDate, temp3.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllGoodsInfo_Temp.Update(temp3, true);
                    }
                    if (temp3.fSyncDate == "" && (temp == null || string.Compare(temp3.fSyncLastModifyDate, temp.fSyncLastModifyDate) >= 0))
                    {
                        // Writes temp3 back to _db2 under the mirrored condition.
                        _db2.bllGoodsInfo_Temp.Update(temp3, true);
                    }
                }
            }
            catch (Exception ex)
            {
                str = ex.Message;
            }
            return str;
        }

        /// <summary>
        /// Runs the same two-pass reconciliation for tblGoodStorage, matching rows by fID.
        /// </summary>
        public string GoodStorage_SyncData(serverDB _db1, serverDB _db2)
        {
            string str = "";
            try
            {
                tblGoodStorage storage;
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblGoodStorage");
                if (!tabeName.Equals(""))
                {
                    tabeName = " or fSyncDate>'" + tabeName.Replace("'", "''") + "'";
                }
                List<tblGoodStorage> modelList = _db1.bllGoodStorage.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblGoodStorage storage2 in modelList)
                {
                    // storage is the _db2 row with this fID, or null.
                    storage = _db2.bllGoodStorage.GetModel(storage2.fID, true);
                    if (storage == null)
                    {
                        _db2.bllGoodStorage.Add(storage2, true);
                    }
                    else if ((storage2.fSyncLastModifyDate == "") && (storage.fSyncLastModifyDate != ""))
                    {
                        _db1.bllGoodStorage.Update(storage, true);
                    }
                    else if ((storage2.fSyncLastModifyDate != "") && (storage.fSyncLastModifyDate == ""))
                    {
                        _db2.bllGoodStorage.Update(storage2, true);
                    }
                    else if (string.Compare(storage2.fSyncLastModifyDate, storage.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllGoodStorage.Update(storage2, true);
                    }
                    else if (string.Compare(storage2.fSyncLastModifyDate, storage.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllGoodStorage.Update(storage, true);
                    }
                    if (storage2.fSyncDate == "" && (storage == null || string.Compare(storage2.fSyncLastModifyDate, storage.fSyncLastModifyDate) >= 0))
                    {
                        // When storage is null, the row just added to _db2 is also written back to
                        // _db1 here.
                        _db1.bllGoodStorage.Update(storage2, true);
                    }
                }
                // Mirror pass from _db2, with the extra clause built from the "tblGoodStorage"
                // value.
                modelList = _db2.bllGoodStorage.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (tblGoodStorage storage3 in modelList)
                {
                    storage = _db1.bllGoodStorage.GetModel(storage3.fID, true);
                    if (storage == null)
                    {
                        _db1.bllGoodStorage.Add(storage3, true);
                    }
                    else if ((storage.fSyncLastModifyDate == "") && (storage3.fSyncLastModifyDate != ""))
                    {
                        _db1.bllGoodStorage.Update(storage3, true);
                    }
                    else if ((storage.fSyncLastModifyDate != "") && (storage3.fSyncLastModifyDate == ""))
                    {
                        _db2.bllGoodStorage.Update(storage, true);
                    }
                    else if (string.Compare(storage.fSyncLastModifyDate, storage3.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllGoodStorage.Update(storage, true);
                    }
                    else if (string.Compare(storage.fSyncLastModifyDate, storage3.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllGoodStorage.Update(storage3, true);
                    }
                    if (storage3.fSyncDate == "" && (storage == null || string.Compare(storage3.fSyncLastModifyDate, storage.fSyncLastModifyDate) >= 0))
                    {
                        // Writes storage3 back to _db2 when its fSyncDate is empty and the _db1
                        // stamp did not sort later.
                        _db2.bllGoodStorage.Update(storage3, true);
                    }
                }
            }
            catch (Exception ex)
            {
                str = ex.Message;
            }
            return str;
        }

        /// <summary>
        /// Runs the same two-pass reconciliation for tblGoodsType, matching rows by fGoodsTypeID.
        /// </summary>
        public string GoodsType_SyncData(serverDB _db1, serverDB _db2)
        {
            string str = "";
            try
            {
                tblGoodsType type;
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblGoodsType");
                if (!tabeName.Equals(""))
                {
                    tabeName = " or fSyncDate>'" + tabeName.Replace("'", "''") + "'";
                }
                List<tblGoodsType> modelList = _db1.bllGoodsType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblGoodsType type2 in modelList)
                {
                    // type is the _db2 row with this fGoodsTypeID, or null.
                    type = _db2.bllGoodsType.GetModel(type2.fGoodsTypeID, true);
                    if (type == null)
                    {
                        _db2.bllGoodsType.Add(type2, true);
                    }
                    else if ((type2.fSyncLastModifyDate == "") && (type.fSyncLastModifyDate != ""))
                    {
                        _db1.bllGoodsType.Update(type, true);
                    }
                    else if ((type2.fSyncLastModifyDate != "") && (type.fSyncLastModifyDate == ""))
                    {
                        _db2.bllGoodsType.Update(type2, true);
                    }
                    else if (string.Compare(type2.fSyncLastModifyDate, type.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllGoodsType.Update(type2, true);
                    }
                    else if (string.Compare(type2.fSyncLastModifyDate, type.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllGoodsType.Update(type, true);
                    }
                    if (type2.fSyncDate == "" && (type == null || string.Compare(type2.fSyncLastModifyDate, type.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db1, guarded by an empty fSyncDate and a _db1 stamp that
                        // is not older.
                        _db1.bllGoodsType.Update(type2, true);
                    }
                }
                // Mirror pass from _db2, widened by the GetTabeName clause for "tblGoodsType".
                modelList = _db2.bllGoodsType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (tblGoodsType type3 in modelList)
                {
                    type = _db1.bllGoodsType.GetModel(type3.fGoodsTypeID, true);
                    if (type == null)
                    {
                        _db1.bllGoodsType.Add(type3, true);
                    }
                    else if ((type.fSyncLastModifyDate == "") && (type3.fSyncLastModifyDate != ""))
                    {
                        _db1.bllGoodsType.Update(type3, true);
                    }
                    else if ((type.fSyncLastModifyDate != "") && (type3.fSyncLastModifyDate == ""))
                    {
                        _db2.bllGoodsType.Update(type, true);
                    }
                    else if (string.Compare(type.fSyncLastModifyDate, type3.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllGoodsType.Update(type, true);
                    }
                    else if (string.Compare(type.fSyncLastModifyDate, type3.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllGoodsType.Update(type3, true);
                    }
                    if (type3.fSyncDate == "" && (type == null || string.Compare(type3.fSyncLastModifyDate, type.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db2 under the mirrored guard.
                        _db2.bllGoodsType.Update(type3, true);
                    }
                }
            }
            catch (Exception ex)
            {
                str = ex.Message;
            }
            return str;
        }

        /// <summary>
        /// Runs the same two-pass reconciliation for tblGridParam, but each row is identified by
        /// the pair fGridNb and fUserID, not by a single key.
        /// </summary>
        public string GridParam_SyncData(serverDB _db1, serverDB _db2)
        {
            string str = "";
            try
            {
                tblGridParam param;
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblGridParam");
                if (!tabeName.Equals(""))
                {
                    tabeName = " or fSyncDate>'" + tabeName.Replace("'", "''") + "'";
                }
                List<tblGridParam> modelList = _db1.bllGridParam.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblGridParam param2 in modelList)
                {
                    // Both key parts must match for a row to count as present in _db2; a row with
                    // the same fGridNb but another fUserID is added as a separate row.
                    param = _db2.bllGridParam.GetModel(param2.fGridNb, param2.fUserID, true);
                    if (param == null)
                    {
                        // A pair that is missing in _db2 is inserted from _db1.
                        _db2.bllGridParam.Add(param2, true);
                    }
                    else if ((param2.fSyncLastModifyDate == "") && (param.fSyncLastModifyDate != ""))
                    {
                        _db1.bllGridParam.Update(param, true);
                    }
                    else if ((param2.fSyncLastModifyDate != "") && (param.fSyncLastModifyDate == ""))
                    {
                        _db2.bllGridParam.Update(param2, true);
                    }
                    else if (string.Compare(param2.fSyncLastModifyDate, param.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllGridParam.Update(param2, true);
                    }
                    else if (string.Compare(param2.fSyncLastModifyDate, param.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllGridParam.Update(param, true);
                    }
                    if (param2.fSyncDate == "" && (param == null || string.Compare(param2.fSyncLastModifyDate, param.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllGridParam.Update(param2, true);
                    }
                }
                modelList = _db2.bllGridParam.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (tblGridParam param3 in modelList)
                {
                    // The _db1 lookup uses the same two-part key taken from the _db2 row.
                    param = _db1.bllGridParam.GetModel(param3.fGridNb, param3.fUserID, true);
                    if (param == null)
                    {
                        _db1.bllGridParam.Add(param3, true);
                    }
                    else if ((param.fSyncLastModifyDate == "") && (param3.fSyncLastModifyDate != ""))
                    {
                        _db1.bllGridParam.Update(param3, true);
                    }
                    else if ((param.fSyncLastModifyDate != "") && (param3.fSyncLastModifyDate == ""))
                    {
                        _db2.bllGridParam.Update(param, true);
                    }
                    else if (string.Compare(param.fSyncLastModifyDate, param3.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllGridParam.Update(param, true);
                    }
                    else if (string.Compare(param.fSyncLastModifyDate, param3.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllGridParam.Update(param3, true);
                    }
                    if (param3.fSyncDate == "" && (param == null || string.Compare(param3.fSyncLastModifyDate, param.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db2 for a row with an empty fSyncDate whose stamp is not
                        // older than the _db1 stamp.
                        _db2.bllGridParam.Update(param3, true);
                    }
                }
            }
            catch (Exception ex)
            {
                str = ex.Message;
            }
            return str;
        }

        /// <summary>
        /// Runs the same two-pass reconciliation for tblHX, matching rows by fHXID.
        /// </summary>
        public string HX_SyncData(serverDB _db1, serverDB _db2)
        {
            string str = "";
            try
            {
                tblHX thx;
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblHX");
                if (!tabeName.Equals(""))
                {
                    tabeName = " or fSyncDate>'" + tabeName.Replace("'", "''") + "'";
                }
                List<tblHX> modelList = _db1.bllHX.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblHX thx2 in modelList)
                {
                    // thx is the _db2 row with this fHXID, or null.
                    thx = _db2.bllHX.GetModel(thx2.fHXID, true);
                    if (thx == null)
                    {
                        _db2.bllHX.Add(thx2, true);
                    }
                    else if ((thx2.fSyncLastModifyDate == "") && (thx.fSyncLastModifyDate != ""))
                    {
                        _db1.bllHX.Update(thx, true);
                    }
                    else if ((thx2.fSyncLastModifyDate != "") && (thx.fSyncLastModifyDate == ""))
                    {
                        _db2.bllHX.Update(thx2, true);
                    }
                    else if (string.Compare(thx2.fSyncLastModifyDate, thx.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllHX.Update(thx2, true);
                    }
                    else if (string.Compare(thx2.fSyncLastModifyDate, thx.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllHX.Update(thx, true);
                    }
                    if (thx2.fSyncDate == "" && (thx == null || string.Compare(thx2.fSyncLastModifyDate, thx.fSyncLastModifyDate) >= 0))
                    {
                        // Write-back to _db1 when fSyncDate is empty and the _db1 stamp is not
                        // older.
                        _db1.bllHX.Update(thx2, true);
                    }
                }
                // Mirror pass from _db2, widened by the GetTabeName clause for "tblHX".
                modelList = _db2.bllHX.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (tblHX thx3 in modelList)
                {
                    thx = _db1.bllHX.GetModel(thx3.fHXID, true);
                    if (thx == null)
                    {
                        _db1.bllHX.Add(thx3, true);
                    }
                    else if ((thx.fSyncLastModifyDate == "") && (thx3.fSyncLastModifyDate != ""))
                    {
                        _db1.bllHX.Update(thx3, true);
                    }
                    else if ((thx.fSyncLastModifyDate != "") && (thx3.fSyncLastModifyDate == ""))
                    {
                        _db2.bllHX.Update(thx, true);
                    }
                    else if (string.Compare(thx.fSyncLastModifyDate, thx3.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllHX.Update(thx, true);
                    }
                    else if (string.Compare(thx.fSyncLastModifyDate, thx3.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllHX.Update(thx3, true);
                    }
                    // Write-back to _db2 under the mirrored guard.
                    if (thx3.fSyncDate == "" && (thx == null || string.Compare(thx3.fSyncLastModifyDate, thx.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllHX.Update(thx3, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The caught message replaces the empty result; writes already made stay in place.
                str = ex.Message;
            }
            // An empty string means both passes finished without an exception.
            return str;
        }
    }
}
