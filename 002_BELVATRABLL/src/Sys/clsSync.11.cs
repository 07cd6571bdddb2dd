/*
 * Two-way synchronisation of one table at a time between two serverDB connections, with one method
 * per table and every method built the same way. Each method first walks the _db1 rows that
 * changed since their last sync or were never synced. It looks each one up in _db2 by its key,
 * adds it when _db2 lacks it, and otherwise copies whichever side has the later
 * fSyncLastModifyDate over the other. A second pass then does the mirror image from _db2 to _db1,
 * with its row filter widened by a date string that _db1.bllIMmsgMgr.GetTabeName returns for the
 * table. Each pass also saves never-synced rows again on their own side, all exceptions are
 * swallowed, and every method returns an empty string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace BELVATRA.BLL.Sys
{
    public partial class clsSync
    {
        #region 付款方案委外基类同步处理
        /// <summary>
        /// 付款方案委外基类同步处理
        /// </summary>
        /// <param name="_db1">本地数据库(合并集)</param>
        /// <param name="_db2">远程数据库(公司数据库)</param>
        /// <returns></returns>
        public string PayOfferListGL_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Result is never reassigned, so this method, like every other one here, returns an
            // empty string whether its table synced, had nothing to sync or failed part way; the
            // return value carries no outcome.
            string result = "";
            // One try covers both passes and its catch is empty. Any exception from a query,
            // lookup or write ends the method at once and skips the remaining rows, while rows
            // already added or updated stay as written, since this method undoes nothing.
            try
            {
                //得到服务器中的最后更新时间
                string syncdate = _db1.bllIMmsgMgr.GetTabeName("tblPayOfferListGL");
                // GetTabeName yields a date string kept for this table in _db1, and only a
                // non-empty value adds a condition. Were it null, Equals would throw and the catch
                // would end the method before either pass ran.
                if (!syncdate.Equals(""))
                {
                    // The value becomes an OR clause used by the second pass only. A stored value
                    // V gives " or fSyncDate>'V'", which also pulls in _db2 rows whose sync date
                    // is greater than V. The text goes into the filter exactly as returned.
                    syncdate = " or fSyncDate>'" + syncdate + "'";
                }

                //字段类型可能不一致：
                BELVATRA.Model.tblPayOfferListGL m_tblPayOfferListGL1 = _db1.bllPayOfferListGL.GetModel("asdasd");

                // The first pass picks _db1 rows changed at or after their last sync, or never
                // synced. A row whose fSyncDate is greater than its fSyncLastModifyDate counts as
                // already in step and is not read.
                List<BELVATRA.Model.tblPayOfferListGL> mList = _db1.bllPayOfferListGL.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblPayOfferListGL m in mList)
                {
                    // Rows are paired across the two databases by fguid; a null result means _db2
                    // holds no row with that key.
                    BELVATRA.Model.tblPayOfferListGL m_tblPayOfferListGL = _db2.bllPayOfferListGL.GetModel(m.fguid, true);
                    if (m_tblPayOfferListGL == null)
                    {
                        // The local row is inserted into _db2 as read; the never-synced check
                        // below may then save it once more in _db1.
                        _db2.bllPayOfferListGL.Add(m, true);
                    }
                    else if (m.fSyncLastModifyDate == "" && m_tblPayOfferListGL.fSyncLastModifyDate != "")
                    {
                        // An empty modify date loses to a filled one. Here the remote copy has one
                        // and the local row does not, so the remote copy overwrites the _db1 row.
                        _db1.bllPayOfferListGL.Update(m_tblPayOfferListGL, true);
                    }
                    else if (m.fSyncLastModifyDate != "" && m_tblPayOfferListGL.fSyncLastModifyDate == "")
                    {
                        // Mirror case: the local row has a modify date and the remote one does
                        // not, so _db2 takes the local row.
                        _db2.bllPayOfferListGL.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblPayOfferListGL.fSyncLastModifyDate) > 0)
                    {
                        // With both dates filled, String.Compare orders them as text under the
                        // current culture, so the later value wins only if the stored format sorts
                        // in time order. "09:30" sorts before "10:05", but "9:30" would sort after
                        // it. Local sorts later here, so _db2 is overwritten.
                        _db2.bllPayOfferListGL.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblPayOfferListGL.fSyncLastModifyDate) < 0)
                    {
                        // Remote sorts later, so its copy replaces the local row. Equal dates,
                        // including two empty ones, match no branch, and nothing is copied either
                        // way.
                        _db1.bllPayOfferListGL.Update(m_tblPayOfferListGL, true);
                    }
                    // A row that was never synced is saved again on its own side, unless the newer
                    // remote copy was just copied over it.
                    if (m.fSyncDate == "" && (m_tblPayOfferListGL == null || String.Compare(m.fSyncLastModifyDate, m_tblPayOfferListGL.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPayOfferListGL.Update(m, true);
                    }                    
                }
                #region 更新最后更新日期
                {
                    // This query runs only after the whole first pass, so it reads _db2 as that
                    // pass left it. The filter is the first pass's filter plus the clause built
                    // from syncdate; with no stored date it just ends in a trailing space.
                    List<BELVATRA.Model.tblPayOfferListGL> mList2 = _db2.bllPayOfferListGL.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + syncdate, true);
                    foreach (BELVATRA.Model.tblPayOfferListGL m in mList2)
                    {
                        // The same fguid key, now looked up in _db1; the branches below swap the
                        // roles of the local and remote rows.
                        BELVATRA.Model.tblPayOfferListGL m_tblPayOfferListGL = _db1.bllPayOfferListGL.GetModel(m.fguid, true);
                        if (m_tblPayOfferListGL == null)
                        {
                            // A row found only in _db2 is inserted into _db1.
                            _db1.bllPayOfferListGL.Add(m, true);
                        }
                        else if (m_tblPayOfferListGL.fSyncLastModifyDate == "" && m.fSyncLastModifyDate != "")
                        {
                            // The local copy has no modify date but the remote one has, so the
                            // remote row replaces the local one.
                            _db1.bllPayOfferListGL.Update(m, true);
                        }
                        else if (m_tblPayOfferListGL.fSyncLastModifyDate != "" && m.fSyncLastModifyDate == "")
                        {
                            _db2.bllPayOfferListGL.Update(m_tblPayOfferListGL, true);
                        }
                        else if (String.Compare(m_tblPayOfferListGL.fSyncLastModifyDate, m.fSyncLastModifyDate) > 0)
                        {
                            // The local copy sorts later, so it is written over the _db2 row.
                            _db2.bllPayOfferListGL.Update(m_tblPayOfferListGL, true);
                        }
                        else if (String.Compare(m_tblPayOfferListGL.fSyncLastModifyDate, m.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPayOfferListGL.Update(m, true);
                        }
                        // A remote row with an empty fSyncDate is saved again in _db2 when it was
                        // just added to _db1 or its modify date does not sort before the local
                        // one's. A newer local copy has already overwritten it, so that case is
                        // skipped.
                        if (m.fSyncDate == "" && (m_tblPayOfferListGL == null || String.Compare(m.fSyncLastModifyDate, m_tblPayOfferListGL.fSyncLastModifyDate) >= 0))
                        {
                            _db2.bllPayOfferListGL.Update(m, true);
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
            return result;
        }
        #endregion
        #region 项目资料同步处理
        /// <summary>
        /// 项目资料同步处理
        /// </summary>
        /// <param name="_db1">本地数据库(合并集)</param>
        /// <param name="_db2">远程数据库(公司数据库)</param>
        /// <returns></returns>
        public string PrjFileInfo_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Same two-pass scheme as the table above, applied to tblPrjFileInfo through
            // bllPrjFilenInfo on both sides, with rows paired by fPrjFileID.
            string result = "";
            try
            {
                //得到服务器中的最后更新时间
                string syncdate = _db1.bllIMmsgMgr.GetTabeName("tblPrjFileInfo");
                if (!syncdate.Equals(""))
                {
                    // This clause is built here but read only by the second pass below; the first
                    // pass's filter never includes it.
                    syncdate = " or fSyncDate>'" + syncdate + "'";
                }

                List<BELVATRA.Model.tblPrjFileInfo> mList = _db1.bllPrjFilenInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblPrjFileInfo m in mList)
                {
                    // Example: a local row with key K has an empty fSyncDate and a filled modify
                    // date, while _db2 has no K. The lookup returns null and the row is added to
                    // _db2, and the check below then saves it once more in _db1.
                    BELVATRA.Model.tblPrjFileInfo m_tblPrjFileInfo = _db2.bllPrjFilenInfo.GetModel(m.fPrjFileID, true);
                    if (m_tblPrjFileInfo == null)
                    {
                        _db2.bllPrjFilenInfo.Add(m, true);
                    }
                    else if (m.fSyncLastModifyDate == "" && m_tblPrjFileInfo.fSyncLastModifyDate != "")
                    {
                        // This branch is reached only when both rows exist; a remote row with a
                        // filled modify date beats a local one with none.
                        _db1.bllPrjFilenInfo.Update(m_tblPrjFileInfo, true);
                    }
                    else if (m.fSyncLastModifyDate != "" && m_tblPrjFileInfo.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjFilenInfo.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblPrjFileInfo.fSyncLastModifyDate) > 0)
                    {
                        // A positive Compare result means the local text sorts after the remote
                        // one. For example, local "B" against remote "A" sends the local row to
                        // _db2, while "A" against "B" falls to the next branch.
                        _db2.bllPrjFilenInfo.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblPrjFileInfo.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllPrjFilenInfo.Update(m_tblPrjFileInfo, true);
                    }
                    // Continuing the example: m.fSyncDate is empty and the remote lookup was null,
                    // so Update(m) runs on _db1. Had Compare been negative, the condition would
                    // fail and the remote copy just written locally would stay.
                    if (m.fSyncDate == "" && (m_tblPrjFileInfo == null || String.Compare(m.fSyncLastModifyDate, m_tblPrjFileInfo.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPrjFilenInfo.Update(m, true);
                    }                    
                }
                #region 更新最后更新日期
                {
                    // The second pass selects _db2 rows by the same rule. When a sync date is
                    // stored for tblPrjFileInfo, it also selects any row whose fSyncDate is
                    // greater than that date.
                    List<BELVATRA.Model.tblPrjFileInfo> mList2 = _db2.bllPrjFilenInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + syncdate, true);
                    foreach (BELVATRA.Model.tblPrjFileInfo m in mList2)
                    {
                        BELVATRA.Model.tblPrjFileInfo m_tblPrjFileInfo = _db1.bllPrjFilenInfo.GetModel(m.fPrjFileID, true);
                        if (m_tblPrjFileInfo == null)
                        {
                            _db1.bllPrjFilenInfo.Add(m, true);
                        }
                        else if (m_tblPrjFileInfo.fSyncLastModifyDate == "" && m.fSyncLastModifyDate != "")
                        {
                            // The local row has no modify date but the remote one does, so the
                            // remote row replaces the local copy.
                            _db1.bllPrjFilenInfo.Update(m, true);
                        }
                        else if (m_tblPrjFileInfo.fSyncLastModifyDate != "" && m.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjFilenInfo.Update(m_tblPrjFileInfo, true);
                        }
                        else if (String.Compare(m_tblPrjFileInfo.fSyncLastModifyDate, m.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjFilenInfo.Update(m_tblPrjFileInfo, true);
                        }
                        else if (String.Compare(m_tblPrjFileInfo.fSyncLastModifyDate, m.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjFilenInfo.Update(m, true);
                        }
                        if (m.fSyncDate == "" && (m_tblPrjFileInfo == null || String.Compare(m.fSyncLastModifyDate, m_tblPrjFileInfo.fSyncLastModifyDate) >= 0))
                        {
                            // A never-synced remote row is saved again in _db2 when it was just
                            // copied into _db1 or does not sort before the local copy.
                            _db2.bllPrjFilenInfo.Update(m, true);
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
            return result;
        }
        #endregion
        #region 项目资料收发记录同步处理
        /// <summary>
        /// 项目资料收发记录同步处理
        /// </summary>
        /// <param name="_db1">本地数据库(合并集)</param>
        /// <param name="_db2">远程数据库(公司数据库)</param>
        /// <returns></returns>
        public string PrjInOut_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Same flow for tblPrjInOut, with rows paired by fID in both directions.
            string result = "";
            try
            {
                //得到服务器中的最后更新时间
                string syncdate = _db1.bllIMmsgMgr.GetTabeName("tblPrjInOut");
                // Only a non-empty stored value turns into a filter clause; an empty one leaves
                // the second pass with the plain changed-or-never-synced filter.
                if (!syncdate.Equals(""))
                {
                    syncdate = " or fSyncDate>'" + syncdate + "'";
                }

                List<BELVATRA.Model.tblPrjInOut> mList = _db1.bllPrjInOut.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblPrjInOut m in mList)
                {
                    // Rows with equal fID are treated as the same record in both databases; a
                    // lookup that finds nothing takes the insert branch.
                    BELVATRA.Model.tblPrjInOut m_tblPrjInOut = _db2.bllPrjInOut.GetModel(m.fID, true);
                    if (m_tblPrjInOut == null)
                    {
                        // At most one branch of this chain runs for a row: an insert, a single
                        // copy in one direction, or nothing when the dates are equal.
                        _db2.bllPrjInOut.Add(m, true);
                    }
                    else if (m.fSyncLastModifyDate == "" && m_tblPrjInOut.fSyncLastModifyDate != "")
                    {
                        _db1.bllPrjInOut.Update(m_tblPrjInOut, true);
                    }
                    else if (m.fSyncLastModifyDate != "" && m_tblPrjInOut.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjInOut.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblPrjInOut.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllPrjInOut.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblPrjInOut.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllPrjInOut.Update(m_tblPrjInOut, true);
                    }
                    // A never-synced row is saved again on its own side, unless the newer remote copy was just copied over it.
                    if (m.fSyncDate == "" && (m_tblPrjInOut == null || String.Compare(m.fSyncLastModifyDate, m_tblPrjInOut.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPrjInOut.Update(m, true);
                    }
                }
                #region 更新最后更新日期
                {
                    // This query is issued after every first-pass write for this table. Rows just
                    // added to or updated in _db2 by that pass can therefore be returned here as
                    // well, depending on the sync dates those writes leave.
                    List<BELVATRA.Model.tblPrjInOut> mList2 = _db2.bllPrjInOut.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + syncdate, true);
                    foreach (BELVATRA.Model.tblPrjInOut m in mList2)
                    {
                        BELVATRA.Model.tblPrjInOut m_tblPrjInOut = _db1.bllPrjInOut.GetModel(m.fID, true);
                        if (m_tblPrjInOut == null)
                        {
                            // The row exists only in _db2, so it is inserted into _db1.
                            _db1.bllPrjInOut.Add(m, true);
                        }
                        else if (m_tblPrjInOut.fSyncLastModifyDate == "" && m.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjInOut.Update(m, true);
                        }
                        else if (m_tblPrjInOut.fSyncLastModifyDate != "" && m.fSyncLastModifyDate == "")
                        {
                            // The remote row lacks a modify date while the local one has it, so
                            // the local row is written to _db2.
                            _db2.bllPrjInOut.Update(m_tblPrjInOut, true);
                        }
                        else if (String.Compare(m_tblPrjInOut.fSyncLastModifyDate, m.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllPrjInOut.Update(m_tblPrjInOut, true);
                        }
                        else if (String.Compare(m_tblPrjInOut.fSyncLastModifyDate, m.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjInOut.Update(m, true);
                        }
                        // Here m is the remote row, so the never-synced test applies to _db2's
                        // copy. It is saved again in _db2 when it was just inserted locally or is
                        // not older than the local copy.
                        if (m.fSyncDate == "" && (m_tblPrjInOut == null || String.Compare(m.fSyncLastModifyDate, m_tblPrjInOut.fSyncLastModifyDate) >= 0))
                        {
                            _db2.bllPrjInOut.Update(m, true);
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
            return result;
        }
        #endregion
        #region 操作日志同步处理
        /// <summary>
        /// 操作日志同步处理
        /// </summary>
        /// <param name="_db1">本地数据库(合并集)</param>
        /// <param name="_db2">远程数据库(公司数据库)</param>
        /// <returns></returns>
        public string SystemLog_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Same two passes for tblSystemLog through bllSystemLog, with rows paired by fID.
            // systemlog_SyncData further down handles a separate table, systemlog, through
            // bllsystemlog.
            string result = "";
            try
            {
                //得到服务器中的最后更新时间
                string syncdate = _db1.bllIMmsgMgr.GetTabeName("tblSystemLog");
                if (!syncdate.Equals(""))
                {
                    syncdate = " or fSyncDate>'" + syncdate + "'";
                }

                // Only _db1 rows whose modify date is at or after their sync date, or which have
                // no sync date, are compared; all other local rows are left alone in this pass.
                List<BELVATRA.Model.tblSystemLog> mList = _db1.bllSystemLog.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblSystemLog m in mList)
                {
                    BELVATRA.Model.tblSystemLog m_tblSystemLog = _db2.bllSystemLog.GetModel(m.fID, true);
                    if (m_tblSystemLog == null)
                    {
                        // A local log row with no remote match is added to _db2 as it is.
                        _db2.bllSystemLog.Add(m, true);
                    }
                    else if (m.fSyncLastModifyDate == "" && m_tblSystemLog.fSyncLastModifyDate != "")
                    {
                        // The remote copy wins over an empty local modify date and overwrites the
                        // _db1 row.
                        _db1.bllSystemLog.Update(m_tblSystemLog, true);
                    }
                    else if (m.fSyncLastModifyDate != "" && m_tblSystemLog.fSyncLastModifyDate == "")
                    {
                        _db2.bllSystemLog.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblSystemLog.fSyncLastModifyDate) > 0)
                    {
                        // Both dates are filled and the local one sorts later, so the local row
                        // overwrites _db2.
                        _db2.bllSystemLog.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblSystemLog.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllSystemLog.Update(m_tblSystemLog, true);
                    }
                    if (m.fSyncDate == "" && (m_tblSystemLog == null || String.Compare(m.fSyncLastModifyDate, m_tblSystemLog.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllSystemLog.Update(m, true);
                    }                    
                }
                #region 更新最后更新日期
                {
                    // The second pass reads _db2 with the extra clause from syncdate, if any, so
                    // remote rows synced after the stored date are compared again even when their
                    // modify date is older than their sync date.
                    List<BELVATRA.Model.tblSystemLog> mList2 = _db2.bllSystemLog.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + syncdate, true);
                    foreach (BELVATRA.Model.tblSystemLog m in mList2)
                    {
                        BELVATRA.Model.tblSystemLog m_tblSystemLog = _db1.bllSystemLog.GetModel(m.fID, true);
                        if (m_tblSystemLog == null)
                        {
                            _db1.bllSystemLog.Add(m, true);
                        }
                        else if (m_tblSystemLog.fSyncLastModifyDate == "" && m.fSyncLastModifyDate != "")
                        {
                            // The local copy has no modify date and the remote one has, so the
                            // remote row is written into _db1.
                            _db1.bllSystemLog.Update(m, true);
                        }
                        else if (m_tblSystemLog.fSyncLastModifyDate != "" && m.fSyncLastModifyDate == "")
                        {
                            _db2.bllSystemLog.Update(m_tblSystemLog, true);
                        }
                        else if (String.Compare(m_tblSystemLog.fSyncLastModifyDate, m.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllSystemLog.Update(m_tblSystemLog, true);
                        }
                        else if (String.Compare(m_tblSystemLog.fSyncLastModifyDate, m.fSyncLastModifyDate) < 0)
                        {
                            // Example: the remote row R has modify date "B" and an empty
                            // fSyncDate, while the local copy has "A". Compare("A","B") is
                            // negative, so R overwrites the local row; then Compare("B","A") is
                            // positive, so the check below saves R again in _db2.
                            _db1.bllSystemLog.Update(m, true);
                        }
                        if (m.fSyncDate == "" && (m_tblSystemLog == null || String.Compare(m.fSyncLastModifyDate, m_tblSystemLog.fSyncLastModifyDate) >= 0))
                        {
                            _db2.bllSystemLog.Update(m, true);
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
            return result;
        }
        #endregion
        #region 补充工作联系单基类同步处理
        /// <summary>
        /// 补充工作联系单基类同步处理
        /// </summary>
        /// <param name="_db1">本地数据库(合并集)</param>
        /// <param name="_db2">远程数据库(公司数据库)</param>
        /// <returns></returns>
        public string ZCOrderList_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Same flow for tblZCOrderList, with rows paired by fID.
            string result = "";
            try
            {
                //得到服务器中的最后更新时间
                string syncdate = _db1.bllIMmsgMgr.GetTabeName("tblZCOrderList  ");
                if (!syncdate.Equals(""))
                {
                    syncdate = " or fSyncDate>'" + syncdate + "'";
                }

                // The first-pass filter does not use syncdate, so every changed or never-synced
                // local row is compared, however old its sync date.
                List<BELVATRA.Model.tblZCOrderList> mList = _db1.bllZCOrderList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblZCOrderList m in mList)
                {
                    BELVATRA.Model.tblZCOrderList m_tblZCOrderList = _db2.bllZCOrderList.GetModel(m.fID, true);
                    if (m_tblZCOrderList == null)
                    {
                        // The row is missing from _db2, so it is inserted there.
                        _db2.bllZCOrderList.Add(m, true);
                    }
                    else if (m.fSyncLastModifyDate == "" && m_tblZCOrderList.fSyncLastModifyDate != "")
                    {
                        _db1.bllZCOrderList.Update(m_tblZCOrderList, true);
                    }
                    else if (m.fSyncLastModifyDate != "" && m_tblZCOrderList.fSyncLastModifyDate == "")
                    {
                        _db2.bllZCOrderList.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblZCOrderList.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllZCOrderList.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblZCOrderList.fSyncLastModifyDate) < 0)
                    {
                        // This branch is reached only when the local date sorts before the remote
                        // one. Two empty modify dates give 0 from String.Compare and skip every
                        // branch.
                        _db1.bllZCOrderList.Update(m_tblZCOrderList, true);
                    }
                    // With equal modify dates nothing was copied, yet a never-synced local row
                    // still passes this test, because Compare returns 0 and the condition accepts
                    // >= 0, so it is saved again in _db1.
                    if (m.fSyncDate == "" && (m_tblZCOrderList == null || String.Compare(m.fSyncLastModifyDate, m_tblZCOrderList.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllZCOrderList.Update(m, true);
                    }                    
                }
                #region 更新最后更新日期
                {
                    // Same widened filter on _db2 as the other tables, built from the date stored
                    // under this table's name.
                    List<BELVATRA.Model.tblZCOrderList> mList2 = _db2.bllZCOrderList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + syncdate, true);
                    foreach (BELVATRA.Model.tblZCOrderList m in mList2)
                    {
                        BELVATRA.Model.tblZCOrderList m_tblZCOrderList = _db1.bllZCOrderList.GetModel(m.fID, true);
                        if (m_tblZCOrderList == null)
                        {
                            // A row present only in _db2 is inserted into _db1.
                            _db1.bllZCOrderList.Add(m, true);
                        }
                        else if (m_tblZCOrderList.fSyncLastModifyDate == "" && m.fSyncLastModifyDate != "")
                        {
                            _db1.bllZCOrderList.Update(m, true);
                        }
                        else if (m_tblZCOrderList.fSyncLastModifyDate != "" && m.fSyncLastModifyDate == "")
                        {
                            _db2.bllZCOrderList.Update(m_tblZCOrderList, true);
                        }
                        else if (String.Compare(m_tblZCOrderList.fSyncLastModifyDate, m.fSyncLastModifyDate) > 0)
                        {
                            // The local row sorts later, so it replaces the _db2 copy.
                            _db2.bllZCOrderList.Update(m_tblZCOrderList, true);
                        }
                        else if (String.Compare(m_tblZCOrderList.fSyncLastModifyDate, m.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllZCOrderList.Update(m, true);
                        }
                        if (m.fSyncDate == "" && (m_tblZCOrderList == null || String.Compare(m.fSyncLastModifyDate, m_tblZCOrderList.fSyncLastModifyDate) >= 0))
                        {
                            // A never-synced remote row is saved again in _db2 unless the local
                            // copy sorted later and has just overwritten it.
                            _db2.bllZCOrderList.Update(m, true);
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
            return result;
        }
        #endregion
        #region 替代工作联系单基类同步处理
        /// <summary>
        /// 替代工作联系单基类同步处理
        /// </summary>
        /// <param name="_db1">本地数据库(合并集)</param>
        /// <param name="_db2">远程数据库(公司数据库)</param>
        /// <returns></returns>
        public string ZCReplaceList_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Same flow for tblZCReplaceList, with rows paired by fID.
            string result = "";
            try
            {
                //得到服务器中的最后更新时间
                string syncdate = _db1.bllIMmsgMgr.GetTabeName("tblZCReplaceList");
                if (!syncdate.Equals(""))
                {
                    // The clause compares fSyncDate with the stored text inside quotes, so the
                    // database compares it as that column's type allows.
                    syncdate = " or fSyncDate>'" + syncdate + "'";
                }

                List<BELVATRA.Model.tblZCReplaceList> mList = _db1.bllZCReplaceList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblZCReplaceList m in mList)
                {
                    // A null result sends the row to the insert branch; any non-null result goes
                    // through the date comparison chain.
                    BELVATRA.Model.tblZCReplaceList m_tblZCReplaceList = _db2.bllZCReplaceList.GetModel(m.fID, true);
                    if (m_tblZCReplaceList == null)
                    {
                        _db2.bllZCReplaceList.Add(m, true);
                    }
                    else if (m.fSyncLastModifyDate == "" && m_tblZCReplaceList.fSyncLastModifyDate != "")
                    {
                        // The local row has no modify date and the remote one has, so the remote
                        // copy replaces it in _db1.
                        _db1.bllZCReplaceList.Update(m_tblZCReplaceList, true);
                    }
                    else if (m.fSyncLastModifyDate != "" && m_tblZCReplaceList.fSyncLastModifyDate == "")
                    {
                        // The remote row has no modify date, so the filled local one wins and is
                        // written to _db2.
                        _db2.bllZCReplaceList.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblZCReplaceList.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllZCReplaceList.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblZCReplaceList.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllZCReplaceList.Update(m_tblZCReplaceList, true);
                    }
                    if (m.fSyncDate == "" && (m_tblZCReplaceList == null || String.Compare(m.fSyncLastModifyDate, m_tblZCReplaceList.fSyncLastModifyDate) >= 0))
                    {
                        // The local row is saved again on its own side only if it has never been
                        // synced and the remote copy did not sort later.
                        _db1.bllZCReplaceList.Update(m, true);
                    }                    
                }
                #region 更新最后更新日期
                {
                    // The second pass runs on _db2 after the first pass has finished all of its
                    // writes for this table.
                    List<BELVATRA.Model.tblZCReplaceList> mList2 = _db2.bllZCReplaceList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + syncdate, true);
                    foreach (BELVATRA.Model.tblZCReplaceList m in mList2)
                    {
                        BELVATRA.Model.tblZCReplaceList m_tblZCReplaceList = _db1.bllZCReplaceList.GetModel(m.fID, true);
                        if (m_tblZCReplaceList == null)
                        {
                            _db1.bllZCReplaceList.Add(m, true);
                        }
                        else if (m_tblZCReplaceList.fSyncLastModifyDate == "" && m.fSyncLastModifyDate != "")
                        {
                            // The local modify date is empty and the remote one is filled, so the
                            // remote row wins.
                            _db1.bllZCReplaceList.Update(m, true);
                        }
                        else if (m_tblZCReplaceList.fSyncLastModifyDate != "" && m.fSyncLastModifyDate == "")
                        {
                            _db2.bllZCReplaceList.Update(m_tblZCReplaceList, true);
                        }
                        else if (String.Compare(m_tblZCReplaceList.fSyncLastModifyDate, m.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllZCReplaceList.Update(m_tblZCReplaceList, true);
                        }
                        else if (String.Compare(m_tblZCReplaceList.fSyncLastModifyDate, m.fSyncLastModifyDate) < 0)
                        {
                            // The remote copy sorts later than the local one, so it is written
                            // into _db1.
                            _db1.bllZCReplaceList.Update(m, true);
                        }
                        if (m.fSyncDate == "" && (m_tblZCReplaceList == null || String.Compare(m.fSyncLastModifyDate, m_tblZCReplaceList.fSyncLastModifyDate) >= 0))
                        {
                            // The remote row is saved again in _db2 under the same never-synced
                            // rule, mirrored.
                            _db2.bllZCReplaceList.Update(m, true);
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
            return result;
        }
        #endregion
        #region OA任务安排表同步处理
        /// <summary>
        /// OA任务安排表同步处理
        /// </summary>
        /// <param name="_db1">本地数据库(合并集)</param>
        /// <param name="_db2">远程数据库(公司数据库)</param>
        /// <returns></returns>
        public string OATask_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Same flow for the OATask table through bllOATask, with rows paired by fID.
            string result = "";
            try
            {
                //得到服务器中的最后更新时间
                string syncdate = _db1.bllIMmsgMgr.GetTabeName("OATask");
                if (!syncdate.Equals(""))
                {
                    syncdate = " or fSyncDate>'" + syncdate + "'";
                }

                // Local OATask rows that changed since their last sync, or were never synced, are
                // pushed or pulled one by one in the loop below.
                List<BELVATRA.Model.OATask> mList = _db1.bllOATask.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.OATask m in mList)
                {
                    BELVATRA.Model.OATask m_OATask = _db2.bllOATask.GetModel(m.fID, true);
                    if (m_OATask == null)
                    {
                        // No remote task with this fID exists, so the local one is added to _db2.
                        _db2.bllOATask.Add(m, true);
                    }
                    else if (m.fSyncLastModifyDate == "" && m_OATask.fSyncLastModifyDate != "")
                    {
                        _db1.bllOATask.Update(m_OATask, true);
                    }
                    else if (m.fSyncLastModifyDate != "" && m_OATask.fSyncLastModifyDate == "")
                    {
                        // The remote task lacks a modify date, so the local task is written to
                        // _db2.
                        _db2.bllOATask.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_OATask.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllOATask.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_OATask.fSyncLastModifyDate) < 0)
                    {
                        // The remote task sorts later, so it overwrites the local one.
                        _db1.bllOATask.Update(m_OATask, true);
                    }
                    if (m.fSyncDate == "" && (m_OATask == null || String.Compare(m.fSyncLastModifyDate, m_OATask.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllOATask.Update(m, true);
                    }                    
                }
                #region 更新最后更新日期
                {
                    // Remote tasks are selected with the extra clause from the stored date, then
                    // compared against _db1 by fID.
                    List<BELVATRA.Model.OATask> mList2 = _db2.bllOATask.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + syncdate, true);
                    foreach (BELVATRA.Model.OATask m in mList2)
                    {
                        BELVATRA.Model.OATask m_OATask = _db1.bllOATask.GetModel(m.fID, true);
                        if (m_OATask == null)
                        {
                            // A task that exists only remotely is added to _db1.
                            _db1.bllOATask.Add(m, true);
                        }
                        else if (m_OATask.fSyncLastModifyDate == "" && m.fSyncLastModifyDate != "")
                        {
                            _db1.bllOATask.Update(m, true);
                        }
                        else if (m_OATask.fSyncLastModifyDate != "" && m.fSyncLastModifyDate == "")
                        {
                            // The local task has a modify date and the remote one does not, so the
                            // local copy goes to _db2.
                            _db2.bllOATask.Update(m_OATask, true);
                        }
                        else if (String.Compare(m_OATask.fSyncLastModifyDate, m.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllOATask.Update(m_OATask, true);
                        }
                        else if (String.Compare(m_OATask.fSyncLastModifyDate, m.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllOATask.Update(m, true);
                        }
                        if (m.fSyncDate == "" && (m_OATask == null || String.Compare(m.fSyncLastModifyDate, m_OATask.fSyncLastModifyDate) >= 0))
                        {
                            // A never-synced remote task is saved again in _db2 when it was just
                            // copied locally or is not older than the local copy.
                            _db2.bllOATask.Update(m, true);
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
            return result;
        }
        #endregion
        #region 操作日志同步处理
        /// <summary>
        /// 操作日志同步处理
        /// </summary>
        /// <param name="_db1">本地数据库(合并集)</param>
        /// <param name="_db2">远程数据库(公司数据库)</param>
        /// <returns></returns>
        public string systemlog_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Same flow for the systemlog table through bllsystemlog, with rows paired by
            // sys_log_id; it is a different table from the tblSystemLog one handled above.
            string result = "";
            try
            {
                //得到服务器中的最后更新时间
                string syncdate = _db1.bllIMmsgMgr.GetTabeName("systemlog");
                if (!syncdate.Equals(""))
                {
                    syncdate = " or fSyncDate>'" + syncdate + "'";
                }

                List<BELVATRA.Model.systemlog> mList = _db1.bllsystemlog.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.systemlog m in mList)
                {
                    // The local row's sys_log_id selects the remote row; no match means an insert.
                    BELVATRA.Model.systemlog m_systemlog = _db2.bllsystemlog.GetModel(m.sys_log_id, true);
                    if (m_systemlog == null)
                    {
                        _db2.bllsystemlog.Add(m, true);
                    }
                    else if (m.fSyncLastModifyDate == "" && m_systemlog.fSyncLastModifyDate != "")
                    {
                        // The remote copy has a modify date and the local one does not, so the
                        // remote row replaces the local one.
                        _db1.bllsystemlog.Update(m_systemlog, true);
                    }
                    else if (m.fSyncLastModifyDate != "" && m_systemlog.fSyncLastModifyDate == "")
                    {
                        _db2.bllsystemlog.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_systemlog.fSyncLastModifyDate) > 0)
                    {
                        // Both dates are filled and the local one sorts later, so _db2 receives
                        // the local row.
                        _db2.bllsystemlog.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_systemlog.fSyncLastModifyDate) < 0)
                    {
                        _db1.bllsystemlog.Update(m_systemlog, true);
                    }
                    if (m.fSyncDate == "" && (m_systemlog == null || String.Compare(m.fSyncLastModifyDate, m_systemlog.fSyncLastModifyDate) >= 0))
                    {
                        // The never-synced local row is saved again here unless the remote copy
                        // was newer and has just overwritten it.
                        _db1.bllsystemlog.Update(m, true);
                    }                    
                }
                #region 更新最后更新日期
                {
                    List<BELVATRA.Model.systemlog> mList2 = _db2.bllsystemlog.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + syncdate, true);
                    foreach (BELVATRA.Model.systemlog m in mList2)
                    {
                        // The same sys_log_id key, now looked up in _db1.
                        BELVATRA.Model.systemlog m_systemlog = _db1.bllsystemlog.GetModel(m.sys_log_id, true);
                        if (m_systemlog == null)
                        {
                            _db1.bllsystemlog.Add(m, true);
                        }
                        else if (m_systemlog.fSyncLastModifyDate == "" && m.fSyncLastModifyDate != "")
                        {
                            _db1.bllsystemlog.Update(m, true);
                        }
                        else if (m_systemlog.fSyncLastModifyDate != "" && m.fSyncLastModifyDate == "")
                        {
                            // The local copy has a modify date and the remote one has none, so the
                            // local row is written to _db2.
                            _db2.bllsystemlog.Update(m_systemlog, true);
                        }
                        else if (String.Compare(m_systemlog.fSyncLastModifyDate, m.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllsystemlog.Update(m_systemlog, true);
                        }
                        else if (String.Compare(m_systemlog.fSyncLastModifyDate, m.fSyncLastModifyDate) < 0)
                        {
                            // The remote copy sorts later, so it overwrites the local row.
                            _db1.bllsystemlog.Update(m, true);
                        }
                        if (m.fSyncDate == "" && (m_systemlog == null || String.Compare(m.fSyncLastModifyDate, m_systemlog.fSyncLastModifyDate) >= 0))
                        {
                            _db2.bllsystemlog.Update(m, true);
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
            return result;
        }
        #endregion
        #region 申请函回复记录同步处理
        /// <summary>
        /// 申请函回复记录同步处理
        /// </summary>
        /// <param name="_db1">本地数据库(合并集)</param>
        /// <param name="_db2">远程数据库(公司数据库)</param>
        /// <returns></returns>
        public string Answer_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Same flow for tblAnswer, with rows paired by fAnswerID.
            string result = "";
            try
            {
                //得到服务器中的最后更新时间
                string syncdate = _db1.bllIMmsgMgr.GetTabeName("tblAnswer");
                if (!syncdate.Equals(""))
                {
                    syncdate = " or fSyncDate>'" + syncdate + "'";
                }

                List<BELVATRA.Model.tblAnswer> mList = _db1.bllAnswer.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblAnswer m in mList)
                {
                    // Answers are matched on fAnswerID; a missing remote answer is added, and an
                    // existing one is compared by modify date.
                    BELVATRA.Model.tblAnswer m_tblAnswer = _db2.bllAnswer.GetModel(m.fAnswerID, true);
                    if (m_tblAnswer == null)
                    {
                        _db2.bllAnswer.Add(m, true);
                    }
                    else if (m.fSyncLastModifyDate == "" && m_tblAnswer.fSyncLastModifyDate != "")
                    {
                        _db1.bllAnswer.Update(m_tblAnswer, true);
                    }
                    else if (m.fSyncLastModifyDate != "" && m_tblAnswer.fSyncLastModifyDate == "")
                    {
                        // The remote answer has no modify date, so the local answer overwrites it.
                        _db2.bllAnswer.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblAnswer.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllAnswer.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblAnswer.fSyncLastModifyDate) < 0)
                    {
                        // The remote answer sorts later, so it is written into _db1.
                        _db1.bllAnswer.Update(m_tblAnswer, true);
                    }
                    if (m.fSyncDate == "" && (m_tblAnswer == null || String.Compare(m.fSyncLastModifyDate, m_tblAnswer.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllAnswer.Update(m, true);
                    }                    
                }
                #region 更新最后更新日期
                {
                    // The second pass reads remote answers with the same changed-or-never-synced
                    // rule plus the stored-date clause.
                    List<BELVATRA.Model.tblAnswer> mList2 = _db2.bllAnswer.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + syncdate, true);
                    foreach (BELVATRA.Model.tblAnswer m in mList2)
                    {
                        BELVATRA.Model.tblAnswer m_tblAnswer = _db1.bllAnswer.GetModel(m.fAnswerID, true);
                        if (m_tblAnswer == null)
                        {
                            // An answer found only remotely is inserted into _db1.
                            _db1.bllAnswer.Add(m, true);
                        }
                        else if (m_tblAnswer.fSyncLastModifyDate == "" && m.fSyncLastModifyDate != "")
                        {
                            _db1.bllAnswer.Update(m, true);
                        }
                        else if (m_tblAnswer.fSyncLastModifyDate != "" && m.fSyncLastModifyDate == "")
                        {
                            _db2.bllAnswer.Update(m_tblAnswer, true);
                        }
                        else if (String.Compare(m_tblAnswer.fSyncLastModifyDate, m.fSyncLastModifyDate) > 0)
                        {
                            // The local answer sorts later, so it replaces the remote copy.
                            _db2.bllAnswer.Update(m_tblAnswer, true);
                        }
                        else if (String.Compare(m_tblAnswer.fSyncLastModifyDate, m.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllAnswer.Update(m, true);
                        }
                        if (m.fSyncDate == "" && (m_tblAnswer == null || String.Compare(m.fSyncLastModifyDate, m_tblAnswer.fSyncLastModifyDate) >= 0))
                        {
                            // A never-synced remote answer is saved again in _db2 unless the local
                            // copy was newer.
                            _db2.bllAnswer.Update(m, true);
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
            return result;
        }
        #endregion
        #region 收款基类同步处理
        /// <summary>
        /// 收款基类同步处理
        /// </summary>
        /// <param name="_db1">本地数据库(合并集)</param>
        /// <param name="_db2">远程数据库(公司数据库)</param>
        /// <returns></returns>
        public string BillNb_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Same flow for tblBillNb, but rows are paired by fBillType, so that column alone
            // picks the matching row on the other side.
            string result = "";
            try
            {
                //得到服务器中的最后更新时间
                string syncdate = _db1.bllIMmsgMgr.GetTabeName("tblBillNb  ");
                if (!syncdate.Equals(""))
                {
                    syncdate = " or fSyncDate>'" + syncdate + "'";
                }

                List<BELVATRA.Model.tblBillNb> mList = _db1.bllBillNb.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblBillNb m in mList)
                {
                    // Two local rows with the same fBillType would both be compared against the
                    // single remote row that GetModel returns for that value.
                    BELVATRA.Model.tblBillNb m_tblBillNb = _db2.bllBillNb.GetModel(m.fBillType, true);
                    if (m_tblBillNb == null)
                    {
                        _db2.bllBillNb.Add(m, true);
                    }
                    else if (m.fSyncLastModifyDate == "" && m_tblBillNb.fSyncLastModifyDate != "")
                    {
                        _db1.bllBillNb.Update(m_tblBillNb, true);
                    }
                    else if (m.fSyncLastModifyDate != "" && m_tblBillNb.fSyncLastModifyDate == "")
                    {
                        // The remote row has no modify date, so the local row overwrites it.
                        _db2.bllBillNb.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblBillNb.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllBillNb.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblBillNb.fSyncLastModifyDate) < 0)
                    {
                        // The remote row sorts later, so it replaces the local one.
                        _db1.bllBillNb.Update(m_tblBillNb, true);
                    }
                    if (m.fSyncDate == "" && (m_tblBillNb == null || String.Compare(m.fSyncLastModifyDate, m_tblBillNb.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllBillNb.Update(m, true);
                    }                    
                }
                #region 更新最后更新日期
                {
                    List<BELVATRA.Model.tblBillNb> mList2 = _db2.bllBillNb.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + syncdate, true);
                    foreach (BELVATRA.Model.tblBillNb m in mList2)
                    {
                        // The same fBillType key is used to find the local row for each remote
                        // one.
                        BELVATRA.Model.tblBillNb m_tblBillNb = _db1.bllBillNb.GetModel(m.fBillType, true);
                        if (m_tblBillNb == null)
                        {
                            _db1.bllBillNb.Add(m, true);
                        }
                        else if (m_tblBillNb.fSyncLastModifyDate == "" && m.fSyncLastModifyDate != "")
                        {
                            _db1.bllBillNb.Update(m, true);
                        }
                        else if (m_tblBillNb.fSyncLastModifyDate != "" && m.fSyncLastModifyDate == "")
                        {
                            // The local row has a modify date and the remote one has none, so the
                            // local copy goes to _db2.
                            _db2.bllBillNb.Update(m_tblBillNb, true);
                        }
                        else if (String.Compare(m_tblBillNb.fSyncLastModifyDate, m.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllBillNb.Update(m_tblBillNb, true);
                        }
                        else if (String.Compare(m_tblBillNb.fSyncLastModifyDate, m.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllBillNb.Update(m, true);
                        }
                        if (m.fSyncDate == "" && (m_tblBillNb == null || String.Compare(m.fSyncLastModifyDate, m_tblBillNb.fSyncLastModifyDate) >= 0))
                        {
                            // A never-synced remote row is saved again in _db2 when it was just
                            // inserted locally or is not older than the local copy.
                            _db2.bllBillNb.Update(m, true);
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
            return result;
        }
        #endregion
        #region 收款清单基类同步处理
        /// <summary>
        /// 收款清单基类同步处理
        /// </summary>
        /// <param name="_db1">本地数据库(合并集)</param>
        /// <param name="_db2">远程数据库(公司数据库)</param>
        /// <returns></returns>
        public string BillNbList_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // Same flow for tblBillNbList, with rows paired by fBillNb.
            string result = "";
            try
            {
                //得到服务器中的最后更新时间
                string syncdate = _db1.bllIMmsgMgr.GetTabeName("tblBillNbList");
                if (!syncdate.Equals(""))
                {
                    syncdate = " or fSyncDate>'" + syncdate + "'";
                }

                List<BELVATRA.Model.tblBillNbList> mList = _db1.bllBillNbList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (BELVATRA.Model.tblBillNbList m in mList)
                {
                    // The key used here is fBillNb; a null result means _db2 has no row with that
                    // value and the local one is added.
                    BELVATRA.Model.tblBillNbList m_tblBillNbList = _db2.bllBillNbList.GetModel(m.fBillNb, true);
                    if (m_tblBillNbList == null)
                    {
                        _db2.bllBillNbList.Add(m, true);
                    }
                    else if (m.fSyncLastModifyDate == "" && m_tblBillNbList.fSyncLastModifyDate != "")
                    {
                        _db1.bllBillNbList.Update(m_tblBillNbList, true);
                    }
                    else if (m.fSyncLastModifyDate != "" && m_tblBillNbList.fSyncLastModifyDate == "")
                    {
                        // The remote row has no modify date, so the local one is written to _db2.
                        _db2.bllBillNbList.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblBillNbList.fSyncLastModifyDate) > 0)
                    {
                        _db2.bllBillNbList.Update(m, true);
                    }
                    else if (String.Compare(m.fSyncLastModifyDate, m_tblBillNbList.fSyncLastModifyDate) < 0)
                    {
                        // The remote row sorts later, so its copy replaces the local row.
                        _db1.bllBillNbList.Update(m_tblBillNbList, true);
                    }
                    if (m.fSyncDate == "" && (m_tblBillNbList == null || String.Compare(m.fSyncLastModifyDate, m_tblBillNbList.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllBillNbList.Update(m, true);
                    }                    
                }
                #region 更新最后更新日期
                {
                    // The last pass of this method: remote rows selected by the widened filter are
                    // compared against _db1 by fBillNb.
                    List<BELVATRA.Model.tblBillNbList> mList2 = _db2.bllBillNbList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + syncdate, true);
                    foreach (BELVATRA.Model.tblBillNbList m in mList2)
                    {
                        BELVATRA.Model.tblBillNbList m_tblBillNbList = _db1.bllBillNbList.GetModel(m.fBillNb, true);
                        if (m_tblBillNbList == null)
                        {
                            _db1.bllBillNbList.Add(m, true);
                        }
                        else if (m_tblBillNbList.fSyncLastModifyDate == "" && m.fSyncLastModifyDate != "")
                        {
                            // The local row has no modify date and the remote one has, so the
                            // remote row replaces it.
                            _db1.bllBillNbList.Update(m, true);
                        }
                        else if (m_tblBillNbList.fSyncLastModifyDate != "" && m.fSyncLastModifyDate == "")
                        {
                            _db2.bllBillNbList.Update(m_tblBillNbList, true);
                        }
                        else if (String.Compare(m_tblBillNbList.fSyncLastModifyDate, m.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllBillNbList.Update(m_tblBillNbList, true);
                        }
                        else if (String.Compare(m_tblBillNbList.fSyncLastModifyDate, m.fSyncLastModifyDate) < 0)
                        {
                            // The remote row sorts later, so it is written into _db1.
                            _db1.bllBillNbList.Update(m, true);
                        }
                        if (m.fSyncDate == "" && (m_tblBillNbList == null || String.Compare(m.fSyncLastModifyDate, m_tblBillNbList.fSyncLastModifyDate) >= 0))
                        {
                            // A never-synced remote row is saved again in _db2 unless the local
                            // copy sorted later and has already overwritten it.
                            _db2.bllBillNbList.Update(m, true);
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
            return result;
        }
        #endregion
    }
}
