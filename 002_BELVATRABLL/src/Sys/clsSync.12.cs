/*
 * Merges rows of several tables between two stores, _db1 and _db2, copying whichever copy of a row
 * has the later-sorting fSyncLastModifyDate over the other. Each public method handles one table
 * on its own and shares no state with the others. Each runs two passes in order: first over _db1's
 * rows that need syncing, looking each up in _db2 by its key, then a mirror pass over _db2's rows
 * looked up in _db1. A row missing on the other side is added there, and a row whose fSyncDate is
 * empty is written back to the store it came from; the second pass's query is widened by a value
 * that _db1.bllIMmsgMgr.GetTabeName returns for the table.
 */
using System;
using System.Collections.Generic;
namespace BELVATRA.BLL.Sys
{
    public partial class clsSync
    {
        /// <summary>
        /// Merges tblClientAnswer rows, matched by fClientAnswerID. Both stores can be written in
        /// both passes, depending on which side wins each comparison. lstB1 is only read after the
        /// first loop ends, so rows that pass one added to or updated in _db2 can turn up in the
        /// second pass and be compared again.
        /// </summary>
        public string ClientAnswer_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string strRet = "";
            // Any exception from the calls inside ends the method at that point. Writes already
            // made stay in place, the rows not yet visited are skipped, and the method returns the
            // empty string.
            try
            {
                // The value is read from _db1 for this table, but it is applied only to the query
                // against _db2 in the second pass. An empty result leaves that query with just the
                // change filter.
                string cRemoveGuids = _db1.bllIMmsgMgr.GetTabeName("tblClientAnswer");
                if (!cRemoveGuids.Equals(""))
                {
                    // Doubling each single quote keeps the value inside one SQL string literal, so
                    // a value ab'c becomes the clause or fSyncDate>'ab''c'. All parts of the
                    // filter are joined with or, so no parentheses are needed when it is appended.
                    cRemoveGuids = " or fSyncDate>'" + cRemoveGuids.Replace("'", "''") + "'";
                }
                // Selects _db1 rows that changed at or after their last sync, or whose fSyncDate
                // is NULL. Because the test is >=, a row whose two dates are equal is also picked
                // up. Rows synced after their last change are not visited in this pass.
                List<Model.tblClientAnswer> lstA1 = _db1.bllClientAnswer.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null",true);
                foreach (Model.tblClientAnswer modA in lstA1)
                {
                    // Looks up the counterpart in _db2 by the same key; null means _db2 has no
                    // such row.
                    Model.tblClientAnswer modB = _db2.bllClientAnswer.GetModel(modA.fClientAnswerID,true);
                    if (modB == null)
                    {
                        // Inserts _db1's copy into _db2 as it was read. The stamp test below then
                        // runs with modB still null, so the row is also written back to _db1 when
                        // its fSyncDate is empty.
                        _db2.bllClientAnswer.Add(modA,true);
                    }
                    else
                    {
                        // The four branches pick a winner by fSyncLastModifyDate. An empty stamp
                        // loses to any non-empty one, and the first two branches settle that case
                        // before any comparison. When both stamps are empty or both are equal,
                        // String.Compare returns 0, no branch runs, and neither row is touched
                        // here.
                        if (modA.fSyncLastModifyDate == "" && modB.fSyncLastModifyDate != "")
                        {
                            // _db2 has a stamp and _db1 has none, so _db2's row overwrites _db1's.
                            // The stamp test below then fails, because an empty string sorts
                            // before any non-empty one.
                            _db1.bllClientAnswer.Update(modB,true);
                        }
                        else if (modA.fSyncLastModifyDate != "" && modB.fSyncLastModifyDate == "")
                        {
                            _db2.bllClientAnswer.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) > 0)
                        {
                            // String.Compare orders the stamps as text, not as times. The result
                            // only follows time order when every stamp has the same fixed-width
                            // layout: "10" sorts after "09", but "9" sorts after "10".
                            _db2.bllClientAnswer.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) < 0)
                        {
                            // Example: stamps "09" in _db1 and "10" in _db2 give a negative
                            // result, so _db2's row replaces _db1's. The stamp step below is then
                            // skipped, because its test needs a result of at least 0.
                            _db1.bllClientAnswer.Update(modB,true);
                        }
                    }
                    // This test is on the row as it was read at the start of this pass, not on any
                    // copy written above. A row that has never been synced is written back to its
                    // own store here, unless _db2 won above. Per the class summary, this is the
                    // step that stamps records never synchronised before.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllClientAnswer.Update(modA,true);
                    }
                }
                // Mirror pass over _db2. It uses the same change filter plus the clause built from
                // GetTabeName, which also selects _db2 rows whose fSyncDate is greater than that
                // value, even if they have not changed since.
                List<Model.tblClientAnswer> lstB1 = _db2.bllClientAnswer.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null "+cRemoveGuids,true);
                foreach (Model.tblClientAnswer modA in lstB1)
                {
                    // From here on the roles are swapped: modA is the _db2 row and modB is its
                    // _db1 counterpart.
                    Model.tblClientAnswer modB = _db1.bllClientAnswer.GetModel(modA.fClientAnswerID,true);
                    if (modB == null)
                    {
                        // A row that only _db2 has is inserted into _db1.
                        _db1.bllClientAnswer.Add(modA,true);
                    }
                    else
                    {
                        // Same decision as in pass one, written from _db1's side. A non-empty _db2
                        // stamp beats an empty _db1 stamp, and a later _db2 stamp overwrites _db1.
                        if (modB.fSyncLastModifyDate == "" && modA.fSyncLastModifyDate != "")
                        {
                            _db1.bllClientAnswer.Update(modA,true);
                        }
                        else if (modB.fSyncLastModifyDate != "" && modA.fSyncLastModifyDate == "")
                        {
                            // _db1 has a stamp and _db2 has none, so _db1's copy is pushed into
                            // _db2.
                            _db2.bllClientAnswer.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) > 0)
                        {
                            // _db1's stamp sorts later, so its copy overwrites _db2's. Equal
                            // stamps again fall through and write nothing.
                            _db2.bllClientAnswer.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllClientAnswer.Update(modA,true);
                        }
                    }
                    // Mirror of the stamp step in pass one, tested on the _db2 row as read against
                    // the _db1 copy fetched in this iteration. When _db1 won above, Compare(modA,
                    // modB) is negative, so _db2's freshly copied row is not overwritten. This
                    // test has to stay in step with the branches above.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        // Writes _db2's own row back to _db2.
                        _db2.bllClientAnswer.Update(modA, true);
                    }
                }
            }
            catch { }
            return strRet;
        }

        /// <summary>
        /// Merges TblOrder rows matched by FGuid through bllOrder on each side, using the same two
        /// passes and the same winner rule as ClientAnswer_SyncData.
        /// </summary>
        public string Order_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string strRet = "";
            try
            {
                // The lookup key here is "TblOrder". The result only affects the _db2 query
                // further down.
                string cRemoveGuids = _db1.bllIMmsgMgr.GetTabeName("TblOrder");
                if (!cRemoveGuids.Equals(""))
                {
                    cRemoveGuids = " or fSyncDate>'" + cRemoveGuids.Replace("'", "''") + "'";
                }
                // Candidates are _db1 orders with no fSyncDate, or with a modify stamp at or after
                // it.
                List<Model.TblOrder> lstA1 = _db1.bllOrder.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null",true);
                foreach (Model.TblOrder modA in lstA1)
                {
                    // FGuid is the key used on both sides; a null result means the order exists
                    // only in _db1.
                    Model.TblOrder modB = _db2.bllOrder.GetModel(modA.FGuid,true);
                    if (modB == null)
                    {
                        _db2.bllOrder.Add(modA,true);
                    }
                    else
                    {
                        // Worked case: _db1 stamp empty, _db2 stamp non-empty. This branch copies
                        // _db2's row into _db1, and the stamp test below fails because "" sorts
                        // before any other string.
                        if (modA.fSyncLastModifyDate == "" && modB.fSyncLastModifyDate != "")
                        {
                            _db1.bllOrder.Update(modB,true);
                        }
                        else if (modA.fSyncLastModifyDate != "" && modB.fSyncLastModifyDate == "")
                        {
                            _db2.bllOrder.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) > 0)
                        {
                            // Both stamps are non-empty and _db1's sorts later, so _db1's order
                            // replaces _db2's.
                            _db2.bllOrder.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllOrder.Update(modB,true);
                        }
                    }
                    // Runs whether or not a branch above wrote anything. For a tie, this is the
                    // only write in the iteration. For a row just added to _db2, it is the only
                    // write to _db1.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllOrder.Update(modA,true);
                    }
                }
                // Unlike the first query, this one carries the extra fSyncDate clause, so it can
                // return more _db2 rows than the change filter alone.
                List<Model.TblOrder> lstB1 = _db2.bllOrder.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null "+cRemoveGuids,true);
                foreach (Model.TblOrder modA in lstB1)
                {
                    // modA is now the _db2 order and modB the _db1 one.
                    Model.TblOrder modB = _db1.bllOrder.GetModel(modA.FGuid,true);
                    if (modB == null)
                    {
                        _db1.bllOrder.Add(modA,true);
                    }
                    else
                    {
                        if (modB.fSyncLastModifyDate == "" && modA.fSyncLastModifyDate != "")
                        {
                            _db1.bllOrder.Update(modA,true);
                        }
                        else if (modB.fSyncLastModifyDate != "" && modA.fSyncLastModifyDate == "")
                        {
                            _db2.bllOrder.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) > 0)
                        {
                            // Equal stamps fall through all four branches. A row selected only
                            // through the extra clause, with the same stamp on both sides, is
                            // therefore not copied.
                            _db2.bllOrder.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllOrder.Update(modA,true);
                        }
                    }
                    // modA is the _db2 row. It is written back to _db2 only when _db1 did not hold
                    // a later stamp.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllOrder.Update(modA, true);
                    }
                }
            }
            catch { }
            return strRet;
        }

        /// <summary>
        /// Merges TblOrderDetail rows matched by FGuid. Each pass reads its list once and then
        /// makes one lookup in the other store per listed row, so the number of calls grows with
        /// the number of selected rows.
        /// </summary>
        public string OrderDetail_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string strRet = "";
            try
            {
                // An empty result from GetTabeName means the second pass uses only the change
                // filter.
                string cRemoveGuids = _db1.bllIMmsgMgr.GetTabeName("TblOrderDetail");
                if (!cRemoveGuids.Equals(""))
                {
                    cRemoveGuids = " or fSyncDate>'" + cRemoveGuids.Replace("'", "''") + "'";
                }
                List<Model.TblOrderDetail> lstA1 = _db1.bllOrderDetail.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null",true);
                foreach (Model.TblOrderDetail modA in lstA1)
                {
                    // Looks up the same detail row in _db2 by FGuid.
                    Model.TblOrderDetail modB = _db2.bllOrderDetail.GetModel(modA.FGuid,true);
                    if (modB == null)
                    {
                        // The whole _db1 row is added to _db2 under the same FGuid. If it is
                        // selected again in pass two, it will now be found in _db1.
                        _db2.bllOrderDetail.Add(modA,true);
                    }
                    else
                    {
                        if (modA.fSyncLastModifyDate == "" && modB.fSyncLastModifyDate != "")
                        {
                            _db1.bllOrderDetail.Update(modB,true);
                        }
                        else if (modA.fSyncLastModifyDate != "" && modB.fSyncLastModifyDate == "")
                        {
                            _db2.bllOrderDetail.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) > 0)
                        {
                            // _db1's detail row has the later stamp, so it overwrites _db2's.
                            _db2.bllOrderDetail.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllOrderDetail.Update(modB,true);
                        }
                    }
                    // With modB null, the Compare is never evaluated, because || stops at its
                    // first true operand.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllOrderDetail.Update(modA,true);
                    }
                }
                // Second pass over _db2 detail rows, widened by the clause built above.
                List<Model.TblOrderDetail> lstB1 = _db2.bllOrderDetail.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null "+cRemoveGuids,true);
                foreach (Model.TblOrderDetail modA in lstB1)
                {
                    // Looks up the _db1 counterpart; null means the detail row has only reached
                    // _db2 so far.
                    Model.TblOrderDetail modB = _db1.bllOrderDetail.GetModel(modA.FGuid,true);
                    if (modB == null)
                    {
                        _db1.bllOrderDetail.Add(modA,true);
                    }
                    else
                    {
                        if (modB.fSyncLastModifyDate == "" && modA.fSyncLastModifyDate != "")
                        {
                            _db1.bllOrderDetail.Update(modA,true);
                        }
                        else if (modB.fSyncLastModifyDate != "" && modA.fSyncLastModifyDate == "")
                        {
                            // Only _db1 has a stamp, so its copy goes to _db2.
                            _db2.bllOrderDetail.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllOrderDetail.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) < 0)
                        {
                            // _db2's stamp sorts later than _db1's, so _db2's row replaces _db1's.
                            _db1.bllOrderDetail.Update(modA,true);
                        }
                    }
                    // Stamps _db2's row in _db2 when it was added to _db1, tied, or won.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllOrderDetail.Update(modA, true);
                    }
                }
            }
            catch { }
            return strRet;
        }

        /// <summary>
        /// Merges tbloutpepole rows matched by FGuid through blloutpepole, with the same pass order
        /// as the methods above.
        /// </summary>
        public string outpepole_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string strRet = "";
            try
            {
                string cRemoveGuids = _db1.bllIMmsgMgr.GetTabeName("tbloutpepole  ");
                if (!cRemoveGuids.Equals(""))
                {
                    // Doubling the quotes stops the value from ending the SQL literal early.
                    cRemoveGuids = " or fSyncDate>'" + cRemoveGuids.Replace("'", "''") + "'";
                }
                // Picks _db1 rows changed at or after their fSyncDate, or never synced.
                List<Model.tbloutpepole> lstA1 = _db1.blloutpepole.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null",true);
                foreach (Model.tbloutpepole modA in lstA1)
                {
                    // Looks up the _db2 row by FGuid.
                    Model.tbloutpepole modB = _db2.blloutpepole.GetModel(modA.FGuid,true);
                    if (modB == null)
                    {
                        _db2.blloutpepole.Add(modA,true);
                    }
                    else
                    {
                        // If both stamps are empty, neither of the first two branches matches and
                        // String.Compare("", "") is 0, so nothing is copied.
                        if (modA.fSyncLastModifyDate == "" && modB.fSyncLastModifyDate != "")
                        {
                            _db1.blloutpepole.Update(modB,true);
                        }
                        else if (modA.fSyncLastModifyDate != "" && modB.fSyncLastModifyDate == "")
                        {
                            _db2.blloutpepole.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) > 0)
                        {
                            _db2.blloutpepole.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) < 0)
                        {
                            // Example: "05" on _db1 against "07" on _db2 gives a negative result,
                            // so _db2's row lands in _db1.
                            _db1.blloutpepole.Update(modB,true);
                        }
                    }
                    // For a row just added to _db2, this keeps _db1 in step. A tie or a _db1 win
                    // also qualifies.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db1.blloutpepole.Update(modA,true);
                    }
                }
                // Mirror query on _db2, with the extra fSyncDate clause appended.
                List<Model.tbloutpepole> lstB1 = _db2.blloutpepole.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null "+cRemoveGuids,true);
                foreach (Model.tbloutpepole modA in lstB1)
                {
                    // Swapped roles: modA from _db2, modB from _db1.
                    Model.tbloutpepole modB = _db1.blloutpepole.GetModel(modA.FGuid,true);
                    if (modB == null)
                    {
                        _db1.blloutpepole.Add(modA,true);
                    }
                    else
                    {
                        if (modB.fSyncLastModifyDate == "" && modA.fSyncLastModifyDate != "")
                        {
                            _db1.blloutpepole.Update(modA,true);
                        }
                        else if (modB.fSyncLastModifyDate != "" && modA.fSyncLastModifyDate == "")
                        {
                            _db2.blloutpepole.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) > 0)
                        {
                            // _db1 holds the later stamp, so _db1's row overwrites _db2's.
                            _db2.blloutpepole.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) < 0)
                        {
                            _db1.blloutpepole.Update(modA,true);
                        }
                    }
                    // Skipped when _db1 won above, so the copy just written to _db2 stays.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db2.blloutpepole.Update(modA, true);
                    }
                }
            }
            catch { }
            return strRet;
        }

        /// <summary>
        /// Merges tblPrjQuestion rows matched by fID through bllPrjQuestion, following the same
        /// two-pass order.
        /// </summary>
        public string PrjQuestion_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string strRet = "";
            try
            {
                string cRemoveGuids = _db1.bllIMmsgMgr.GetTabeName("tblPrjQuestion");
                if (!cRemoveGuids.Equals(""))
                {
                    cRemoveGuids = " or fSyncDate>'" + cRemoveGuids.Replace("'", "''") + "'";
                }
                // Change filter on _db1 only; the GetTabeName clause is not used here.
                List<Model.tblPrjQuestion> lstA1 = _db1.bllPrjQuestion.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null",true);
                foreach (Model.tblPrjQuestion modA in lstA1)
                {
                    // Looks up the _db2 row by fID.
                    Model.tblPrjQuestion modB = _db2.bllPrjQuestion.GetModel(modA.fID,true);
                    if (modB == null)
                    {
                        // A row missing in _db2 is added there as read from _db1.
                        _db2.bllPrjQuestion.Add(modA,true);
                    }
                    else
                    {
                        if (modA.fSyncLastModifyDate == "" && modB.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjQuestion.Update(modB,true);
                        }
                        else if (modA.fSyncLastModifyDate != "" && modB.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjQuestion.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) > 0)
                        {
                            // _db1's stamp sorts later as text, so _db1's row replaces _db2's.
                            _db2.bllPrjQuestion.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjQuestion.Update(modB,true);
                        }
                    }
                    // Applies only when modA's fSyncDate is empty and _db2 did not win above.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllPrjQuestion.Update(modA,true);
                    }
                }
                // Second pass over _db2 rows, including those picked only by the GetTabeName
                // clause.
                List<Model.tblPrjQuestion> lstB1 = _db2.bllPrjQuestion.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null "+cRemoveGuids,true);
                foreach (Model.tblPrjQuestion modA in lstB1)
                {
                    // Looks up the _db1 counterpart by fID.
                    Model.tblPrjQuestion modB = _db1.bllPrjQuestion.GetModel(modA.fID,true);
                    if (modB == null)
                    {
                        _db1.bllPrjQuestion.Add(modA,true);
                    }
                    else
                    {
                        if (modB.fSyncLastModifyDate == "" && modA.fSyncLastModifyDate != "")
                        {
                            _db1.bllPrjQuestion.Update(modA,true);
                        }
                        else if (modB.fSyncLastModifyDate != "" && modA.fSyncLastModifyDate == "")
                        {
                            _db2.bllPrjQuestion.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) > 0)
                        {
                            // _db1's row wins and is written to _db2.
                            _db2.bllPrjQuestion.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllPrjQuestion.Update(modA,true);
                        }
                    }
                    // Stamps the _db2 row in _db2 unless _db1 held the later stamp.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db2.bllPrjQuestion.Update(modA, true);
                    }
                }
            }
            catch { }
            return strRet;
        }

        /// <summary>
        /// Merges tblQuestion rows matched by fQuestionID through bllQuestion, with the same passes
        /// and winner rule.
        /// </summary>
        public string Question_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string strRet = "";
            try
            {
                // Reads the value for "tblQuestion" from _db1; it is only used to widen the _db2
                // query.
                string cRemoveGuids = _db1.bllIMmsgMgr.GetTabeName("tblQuestion");
                if (!cRemoveGuids.Equals(""))
                {
                    cRemoveGuids = " or fSyncDate>'" + cRemoveGuids.Replace("'", "''") + "'";
                }
                List<Model.tblQuestion> lstA1 = _db1.bllQuestion.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null",true);
                foreach (Model.tblQuestion modA in lstA1)
                {
                    // Looks up the same question in _db2.
                    Model.tblQuestion modB = _db2.bllQuestion.GetModel(modA.fQuestionID,true);
                    if (modB == null)
                    {
                        _db2.bllQuestion.Add(modA,true);
                    }
                    else
                    {
                        // Empty stamps are settled first, so String.Compare below only ever sees
                        // two non-empty stamps.
                        if (modA.fSyncLastModifyDate == "" && modB.fSyncLastModifyDate != "")
                        {
                            _db1.bllQuestion.Update(modB,true);
                        }
                        else if (modA.fSyncLastModifyDate != "" && modB.fSyncLastModifyDate == "")
                        {
                            _db2.bllQuestion.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllQuestion.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllQuestion.Update(modB,true);
                        }
                    }
                    // The test uses modA and modB as read, before any write in this iteration.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllQuestion.Update(modA,true);
                    }
                }
                // Mirror query on _db2.
                List<Model.tblQuestion> lstB1 = _db2.bllQuestion.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null "+cRemoveGuids,true);
                foreach (Model.tblQuestion modA in lstB1)
                {
                    // Looks up the _db1 copy by fQuestionID.
                    Model.tblQuestion modB = _db1.bllQuestion.GetModel(modA.fQuestionID,true);
                    if (modB == null)
                    {
                        // A question that only _db2 has is copied into _db1.
                        _db1.bllQuestion.Add(modA,true);
                    }
                    else
                    {
                        if (modB.fSyncLastModifyDate == "" && modA.fSyncLastModifyDate != "")
                        {
                            _db1.bllQuestion.Update(modA,true);
                        }
                        else if (modB.fSyncLastModifyDate != "" && modA.fSyncLastModifyDate == "")
                        {
                            _db2.bllQuestion.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllQuestion.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllQuestion.Update(modA,true);
                        }
                    }
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        // Stamps the _db2 question in _db2 when it was new to _db1, tied, or won.
                        _db2.bllQuestion.Update(modA, true);
                    }
                }
            }
            catch { }
            return strRet;
        }

        /// <summary>
        /// Merges TblSysConfig rows matched by fId through bllSysConfig, using the same two-pass
        /// shape.
        /// </summary>
        public string SysConfig_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string strRet = "";
            try
            {
                string cRemoveGuids = _db1.bllIMmsgMgr.GetTabeName("TblSysConfig");
                if (!cRemoveGuids.Equals(""))
                {
                    cRemoveGuids = " or fSyncDate>'" + cRemoveGuids.Replace("'", "''") + "'";
                }
                // Selects _db1 config rows changed since their last sync, or never synced.
                List<Model.TblSysConfig> lstA1 = _db1.bllSysConfig.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null",true);
                foreach (Model.TblSysConfig modA in lstA1)
                {
                    // Looks up the config row in _db2 by fId.
                    Model.TblSysConfig modB = _db2.bllSysConfig.GetModel(modA.fId,true);
                    if (modB == null)
                    {
                        _db2.bllSysConfig.Add(modA,true);
                    }
                    else
                    {
                        if (modA.fSyncLastModifyDate == "" && modB.fSyncLastModifyDate != "")
                        {
                            _db1.bllSysConfig.Update(modB,true);
                        }
                        else if (modA.fSyncLastModifyDate != "" && modB.fSyncLastModifyDate == "")
                        {
                            // Only _db1 has a stamp, so its row is pushed to _db2.
                            _db2.bllSysConfig.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllSysConfig.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) < 0)
                        {
                            // _db2's stamp sorts later, so its config row replaces _db1's.
                            _db1.bllSysConfig.Update(modB,true);
                        }
                    }
                    // Stamps _db1's row in _db1 for a new row, a tie, or a _db1 win.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllSysConfig.Update(modA,true);
                    }
                }
                // Second pass on _db2, with the extra clause from GetTabeName.
                List<Model.TblSysConfig> lstB1 = _db2.bllSysConfig.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null "+cRemoveGuids,true);
                foreach (Model.TblSysConfig modA in lstB1)
                {
                    // modB is the _db1 counterpart found by fId.
                    Model.TblSysConfig modB = _db1.bllSysConfig.GetModel(modA.fId,true);
                    if (modB == null)
                    {
                        _db1.bllSysConfig.Add(modA,true);
                    }
                    else
                    {
                        if (modB.fSyncLastModifyDate == "" && modA.fSyncLastModifyDate != "")
                        {
                            _db1.bllSysConfig.Update(modA,true);
                        }
                        else if (modB.fSyncLastModifyDate != "" && modA.fSyncLastModifyDate == "")
                        {
                            // Only _db1 has a stamp, so its copy overwrites _db2's.
                            _db2.bllSysConfig.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllSysConfig.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllSysConfig.Update(modA,true);
                        }
                    }
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        // Skipped when _db1's stamp sorted later above.
                        _db2.bllSysConfig.Update(modA, true);
                    }
                }
            }
            catch { }
            return strRet;
        }

        /// <summary>
        /// Merges twfmenu_out rows matched by FGID through bllmenu_out, with the same pass order.
        /// </summary>
        public string menu_out_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string strRet = "";
            try
            {
                string cRemoveGuids = _db1.bllIMmsgMgr.GetTabeName("twfmenu_out ");
                if (!cRemoveGuids.Equals(""))
                {
                    cRemoveGuids = " or fSyncDate>'" + cRemoveGuids.Replace("'", "''") + "'";
                }
                // Change filter on _db1 menu rows.
                List<Model.twfmenu_out> lstA1 = _db1.bllmenu_out.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null",true);
                foreach (Model.twfmenu_out modA in lstA1)
                {
                    // Looks up the _db2 row by FGID.
                    Model.twfmenu_out modB = _db2.bllmenu_out.GetModel(modA.FGID,true);
                    if (modB == null)
                    {
                        // A row missing in _db2 is inserted there.
                        _db2.bllmenu_out.Add(modA,true);
                    }
                    else
                    {
                        if (modA.fSyncLastModifyDate == "" && modB.fSyncLastModifyDate != "")
                        {
                            _db1.bllmenu_out.Update(modB,true);
                        }
                        else if (modA.fSyncLastModifyDate != "" && modB.fSyncLastModifyDate == "")
                        {
                            _db2.bllmenu_out.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) > 0)
                        {
                            // _db1's stamp sorts later, so _db1's row overwrites _db2's.
                            _db2.bllmenu_out.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllmenu_out.Update(modB,true);
                        }
                    }
                    // Test on the rows as read; it mirrors the branches, so it never overwrites a
                    // row just copied from _db2.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllmenu_out.Update(modA,true);
                    }
                }
                // Mirror query on _db2 menu rows.
                List<Model.twfmenu_out> lstB1 = _db2.bllmenu_out.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null "+cRemoveGuids,true);
                foreach (Model.twfmenu_out modA in lstB1)
                {
                    // Looks up the _db1 copy by FGID.
                    Model.twfmenu_out modB = _db1.bllmenu_out.GetModel(modA.FGID,true);
                    if (modB == null)
                    {
                        _db1.bllmenu_out.Add(modA,true);
                    }
                    else
                    {
                        if (modB.fSyncLastModifyDate == "" && modA.fSyncLastModifyDate != "")
                        {
                            _db1.bllmenu_out.Update(modA,true);
                        }
                        else if (modB.fSyncLastModifyDate != "" && modA.fSyncLastModifyDate == "")
                        {
                            _db2.bllmenu_out.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) > 0)
                        {
                            // _db1 wins, so its row is written to _db2.
                            _db2.bllmenu_out.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllmenu_out.Update(modA,true);
                        }
                    }
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        // Stamps the _db2 row in _db2 unless _db1 held the later stamp.
                        _db2.bllmenu_out.Update(modA, true);
                    }
                }
            }
            catch { }
            return strRet;
        }

        /// <summary>
        /// Merges tblAskForInstructions rows matched by fID through bllAskForInstructions, with the
        /// same two passes.
        /// </summary>
        public string AskForInstructions_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string strRet = "";
            try
            {
                string cRemoveGuids = _db1.bllIMmsgMgr.GetTabeName("tblAskForInstructions ");
                if (!cRemoveGuids.Equals(""))
                {
                    cRemoveGuids = " or fSyncDate>'" + cRemoveGuids.Replace("'", "''") + "'";
                }
                // Selects _db1 rows changed at or after their fSyncDate, or never synced.
                List<Model.tblAskForInstructions> lstA1 = _db1.bllAskForInstructions.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null",true);
                foreach (Model.tblAskForInstructions modA in lstA1)
                {
                    // Looks up the _db2 row by fID.
                    Model.tblAskForInstructions modB = _db2.bllAskForInstructions.GetModel(modA.fID,true);
                    if (modB == null)
                    {
                        _db2.bllAskForInstructions.Add(modA,true);
                    }
                    else
                    {
                        if (modA.fSyncLastModifyDate == "" && modB.fSyncLastModifyDate != "")
                        {
                            _db1.bllAskForInstructions.Update(modB,true);
                        }
                        else if (modA.fSyncLastModifyDate != "" && modB.fSyncLastModifyDate == "")
                        {
                            // Only _db1 has a stamp, so its row goes to _db2.
                            _db2.bllAskForInstructions.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllAskForInstructions.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) < 0)
                        {
                            // _db2's stamp sorts later, so its row replaces _db1's.
                            _db1.bllAskForInstructions.Update(modB,true);
                        }
                    }
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        // Stamps the _db1 row in _db1 when it was new to _db2, tied, or won.
                        _db1.bllAskForInstructions.Update(modA,true);
                    }
                }
                // Second pass on _db2, widened by the GetTabeName clause.
                List<Model.tblAskForInstructions> lstB1 = _db2.bllAskForInstructions.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null "+cRemoveGuids,true);
                foreach (Model.tblAskForInstructions modA in lstB1)
                {
                    // Looks up the _db1 counterpart by fID.
                    Model.tblAskForInstructions modB = _db1.bllAskForInstructions.GetModel(modA.fID,true);
                    if (modB == null)
                    {
                        _db1.bllAskForInstructions.Add(modA,true);
                    }
                    else
                    {
                        if (modB.fSyncLastModifyDate == "" && modA.fSyncLastModifyDate != "")
                        {
                            _db1.bllAskForInstructions.Update(modA,true);
                        }
                        else if (modB.fSyncLastModifyDate != "" && modA.fSyncLastModifyDate == "")
                        {
                            _db2.bllAskForInstructions.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllAskForInstructions.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) < 0)
                        {
                            // _db2's stamp sorts later, so _db1 takes _db2's row.
                            _db1.bllAskForInstructions.Update(modA,true);
                        }
                    }
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        // Writes the _db2 row back to _db2 when _db1 did not win.
                        _db2.bllAskForInstructions.Update(modA, true);
                    }
                }
            }
            catch { }
            return strRet;
        }

        /// <summary>
        /// Merges tblAppliance rows matched by fID through bllAppliance, using the same passes and
        /// rule.
        /// </summary>
        public string Appliance_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string strRet = "";
            try
            {
                string cRemoveGuids = _db1.bllIMmsgMgr.GetTabeName("tblAppliance ");
                if (!cRemoveGuids.Equals(""))
                {
                    cRemoveGuids = " or fSyncDate>'" + cRemoveGuids.Replace("'", "''") + "'";
                }
                // Selects _db1 appliance rows that changed or were never synced.
                List<Model.tblAppliance> lstA1 = _db1.bllAppliance.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null",true);
                foreach (Model.tblAppliance modA in lstA1)
                {
                    // Looks up the _db2 row by fID.
                    Model.tblAppliance modB = _db2.bllAppliance.GetModel(modA.fID,true);
                    if (modB == null)
                    {
                        _db2.bllAppliance.Add(modA,true);
                    }
                    else
                    {
                        if (modA.fSyncLastModifyDate == "" && modB.fSyncLastModifyDate != "")
                        {
                            // Only _db2 has a stamp, so its row is copied into _db1.
                            _db1.bllAppliance.Update(modB,true);
                        }
                        else if (modA.fSyncLastModifyDate != "" && modB.fSyncLastModifyDate == "")
                        {
                            _db2.bllAppliance.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) > 0)
                        {
                            // _db1's stamp sorts later, so _db2 takes _db1's row.
                            _db2.bllAppliance.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllAppliance.Update(modB,true);
                        }
                    }
                    // Stamps _db1's row in _db1 for a new row, a tie, or a _db1 win.
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        _db1.bllAppliance.Update(modA,true);
                    }
                }
                // Mirror query on _db2 appliance rows.
                List<Model.tblAppliance> lstB1 = _db2.bllAppliance.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null "+cRemoveGuids,true);
                foreach (Model.tblAppliance modA in lstB1)
                {
                    // Looks up the _db1 copy by fID.
                    Model.tblAppliance modB = _db1.bllAppliance.GetModel(modA.fID,true);
                    if (modB == null)
                    {
                        _db1.bllAppliance.Add(modA,true);
                    }
                    else
                    {
                        if (modB.fSyncLastModifyDate == "" && modA.fSyncLastModifyDate != "")
                        {
                            _db1.bllAppliance.Update(modA,true);
                        }
                        else if (modB.fSyncLastModifyDate != "" && modA.fSyncLastModifyDate == "")
                        {
                            // Only _db1 has a stamp, so its copy goes to _db2.
                            _db2.bllAppliance.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllAppliance.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) < 0)
                        {
                            _db1.bllAppliance.Update(modA,true);
                        }
                    }
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        // Skipped when _db1's stamp sorted later above.
                        _db2.bllAppliance.Update(modA, true);
                    }
                }
            }
            catch { }
            return strRet;
        }

        /// <summary>
        /// Merges tblSHGoodsInfo rows matched by fGoodsID through bllSHGoodsInfo, with the same
        /// two-pass order.
        /// </summary>
        public string SHGoodsInfo_SyncData(RemoteDB.serverDB _db1, RemoteDB.serverDB _db2)
        {
            string strRet = "";
            try
            {
                string cRemoveGuids = _db1.bllIMmsgMgr.GetTabeName("tblSHGoodsInfo ");
                if (!cRemoveGuids.Equals(""))
                {
                    cRemoveGuids = " or fSyncDate>'" + cRemoveGuids.Replace("'", "''") + "'";
                }
                // Selects _db1 goods rows changed since their last sync, or never synced.
                List<Model.tblSHGoodsInfo> lstA1 = _db1.bllSHGoodsInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null",true);
                foreach (Model.tblSHGoodsInfo modA in lstA1)
                {
                    // Looks up the _db2 row by fGoodsID.
                    Model.tblSHGoodsInfo modB = _db2.bllSHGoodsInfo.GetModel(modA.fGoodsID,true);
                    if (modB == null)
                    {
                        // Goods missing in _db2 are added there as read.
                        _db2.bllSHGoodsInfo.Add(modA,true);
                    }
                    else
                    {
                        if (modA.fSyncLastModifyDate == "" && modB.fSyncLastModifyDate != "")
                        {
                            _db1.bllSHGoodsInfo.Update(modB,true);
                        }
                        else if (modA.fSyncLastModifyDate != "" && modB.fSyncLastModifyDate == "")
                        {
                            _db2.bllSHGoodsInfo.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllSHGoodsInfo.Update(modA,true);
                        }
                        else if (String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) < 0)
                        {
                            // _db2's stamp sorts later, so its row replaces _db1's.
                            _db1.bllSHGoodsInfo.Update(modB,true);
                        }
                    }
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        // Stamps the _db1 row in _db1 unless _db2 won above.
                        _db1.bllSHGoodsInfo.Update(modA,true);
                    }
                }
                // Second pass over _db2 goods rows, including those matched only by the extra
                // clause.
                List<Model.tblSHGoodsInfo> lstB1 = _db2.bllSHGoodsInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null "+cRemoveGuids,true);
                foreach (Model.tblSHGoodsInfo modA in lstB1)
                {
                    // Looks up the _db1 copy by fGoodsID.
                    Model.tblSHGoodsInfo modB = _db1.bllSHGoodsInfo.GetModel(modA.fGoodsID,true);
                    if (modB == null)
                    {
                        // Goods that only _db2 has are added to _db1.
                        _db1.bllSHGoodsInfo.Add(modA,true);
                    }
                    else
                    {
                        if (modB.fSyncLastModifyDate == "" && modA.fSyncLastModifyDate != "")
                        {
                            _db1.bllSHGoodsInfo.Update(modA,true);
                        }
                        else if (modB.fSyncLastModifyDate != "" && modA.fSyncLastModifyDate == "")
                        {
                            _db2.bllSHGoodsInfo.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) > 0)
                        {
                            _db2.bllSHGoodsInfo.Update(modB,true);
                        }
                        else if (String.Compare(modB.fSyncLastModifyDate, modA.fSyncLastModifyDate) < 0)
                        {
                            // _db2's stamp sorts later, so _db1 takes _db2's row.
                            _db1.bllSHGoodsInfo.Update(modA,true);
                        }
                    }
                    if (modA.fSyncDate == "" && (modB == null || String.Compare(modA.fSyncLastModifyDate, modB.fSyncLastModifyDate) >= 0))
                    {
                        // Writes _db2's goods row back to _db2 when it was new to _db1, tied, or
                        // won.
                        _db2.bllSHGoodsInfo.Update(modA, true);
                    }
                }
            }
            catch { }
            return strRet;
        }
    }
}
