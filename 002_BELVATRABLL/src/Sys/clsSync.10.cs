/*
 * Reconciles eleven pairs of tables between two databases, each reached through a serverDB object
 * passed in, by copying every changed row to whichever side holds the older copy. Each public
 * method handles one table in two passes. Pass one reads _db1 rows modified since their last sync
 * and settles each against _db2 by key. Pass two then reads _db2 rows, using an extra clause built
 * from a value that _db1.bllIMmsgMgr.GetTabeName returns for that table, and settles each against
 * _db1. The stamp that sorts later as text wins, an empty stamp loses to a non-empty one, and rows
 * with an empty fSyncDate are written back to their own side. The methods share no state, and each
 * swallows any exception and returns the empty string.
 */
using System;
using System.Collections.Generic;

namespace BELVATRA.BLL.Sys
{
    /// <summary>
    /// 系统参数-同步在BLL.Remoting出现重复，加Sys区分
    /// </summary>
    public partial class clsSync
    {
        #region 菜单

        /// <summary>
        /// Two-pass reconciliation for menu-update rows, matched on the pair fClientNb plus
        /// fMenuNb. Pass one must finish before pass two's query runs, because pass two reads _db2
        /// after pass one has written to it. Each Add or Update call writes one row, and this
        /// method attempts no rollback, so an exception partway through leaves earlier writes in
        /// whatever state the called methods left them.
        /// </summary>
        public string MenuUpdate_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            // str is never reassigned, so every path returns the empty string, including the path
            // through the empty catch.
            string str = "";

            // The single try covers both passes. An exception from any lookup or write ends the
            // whole method, which skips the rest of the current pass and all of pass two, and the
            // empty catch leaves no trace of it.
            try
            {
                ///取同步的最大时间
                string sDate = _db1.bllIMmsgMgr.GetTabeName("TWFMenuUpdate");
                // An empty result adds no clause, so pass two then selects with exactly the same
                // condition as pass one.
                if (!sDate.Equals(""))
                {
                    // Example: a returned value V becomes the text " or fSyncDate>'V'", which is
                    // appended unchanged to pass two's condition. Pass two then also picks up _db2
                    // rows whose fSyncDate is later than V, even when their modify stamp is older
                    // than their sync stamp.
                    sDate = " or fSyncDate>'" + sDate + "'";
                }
                ////更新的条件
                ///数据比较
                ////需要更新的内容1
                List<BELVATRA.Model.TWFMenuUpdate> list1 = _db1.bllMenuUpdate.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                // Pass one covers every _db1 row that was modified at or after its last sync, or
                // whose fSyncDate is null. Each such row is looked up in _db2 by the same two key
                // values.
                foreach (BELVATRA.Model.TWFMenuUpdate model in list1)
                {
                    BELVATRA.Model.TWFMenuUpdate model2 = _db2.bllMenuUpdate.GetModel(model.fClientNb, model.fMenuNb, true);
                    // A null lookup means the row exists only in _db1, so it is inserted into _db2
                    // without any stamp comparison.
                    if (model2 == null)
                    {
                        _db2.bllMenuUpdate.Add(model, true);
                    }
                    else
                    {
                        // Both copies exist, and an empty fSyncLastModifyDate always loses to a
                        // non-empty one. Here _db1's stamp is empty and _db2's is not, so _db2's
                        // values overwrite the _db1 row.
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            _db1.bllMenuUpdate.Update(model2, true);
                            ///更新model1
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // This is the mirror case: only _db2's stamp is empty, so _db1's
                            // values are pushed into _db2.
                            _db2.bllMenuUpdate.Update(model, true);
                            ///更新model2
                        }
                        else
                        {
                            // When both stamps are non-empty, or both are empty, String.Compare
                            // decides by text and not by parsed time. For example, "09:30:00"
                            // against "10:05:00" gives a negative result, so _db2 wins. The
                            // outcome follows time order only when both sides format stamps alike,
                            // with fixed-width fields from most to least significant. Two empty
                            // stamps compare equal.
                            if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                            {
                                // A positive comparison means _db1's stamp sorts later, so _db1's
                                // row replaces _db2's.
                                _db2.bllMenuUpdate.Update(model, true);
                                ///更新model2
                            }
                            else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                            {
                                // When the stamps are equal, neither test passes and neither
                                // database is changed for this row at this step.
                                _db1.bllMenuUpdate.Update(model2, true);
                            }
                        }
                    }
                    // This runs after the comparison, unless _db2's newer values have just been
                    // copied into _db1. A _db1 row whose fSyncDate is empty is written back to _db1
                    // from the values read at the start of this iteration.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Example: with fSyncDate "" and stamps "10:05" in _db1 against "09:30" in
                        // _db2, _db2 receives the row first, and then this call stores the same
                        // model into _db1. With the stamps the other way round, the condition
                        // fails, so _db1 keeps the values just copied from _db2.
                        _db1.bllMenuUpdate.Update(model, true);
                    }
                }
                //需要更新的内容2
                List<BELVATRA.Model.TWFMenuUpdate> list2 = _db2.bllMenuUpdate.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + sDate, true);
                // list2 is fetched only after pass one's loop has ended. Rows that pass one
                // inserted or updated in _db2 therefore come back here if they meet the condition,
                // together with any rows matched by the appended fSyncDate clause.
                foreach (BELVATRA.Model.TWFMenuUpdate model in list2)
                {
                    // The names are reversed from pass one: model is now the _db2 row and model1
                    // is its _db1 copy, looked up with the same two key values.
                    BELVATRA.Model.TWFMenuUpdate model1 = _db1.bllMenuUpdate.GetModel(model.fClientNb, model.fMenuNb, true);
                    if (model1 == null)
                    {
                        // The row exists only in _db2, so it is copied into _db1 with no
                        // comparison.
                        _db1.bllMenuUpdate.Add(model, true);
                    }
                    else
                    {
                        // The empty-stamp rule applies with the sides swapped. _db1's empty stamp
                        // loses, so _db2's values go to _db1.
                        if (model1.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            _db1.bllMenuUpdate.Update(model, true);
                            ///更新model1
                        }
                        else if (model1.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // Only _db2's stamp is empty, so _db1's copy overwrites the _db2 row.
                            _db2.bllMenuUpdate.Update(model1, true);
                            ///更新model2
                        }
                        else
                        {
                            // Here the _db1 stamp is the first argument, so a positive result
                            // means _db1 is later. A row whose stamps pass one has already made
                            // equal compares as 0 and is skipped.
                            if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                            {
                                // _db1's stamp sorts later, so model1 is written into _db2.
                                _db2.bllMenuUpdate.Update(model1, true);
                                ///更新model2
                            }
                            else if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                            {
                                // _db2's stamp sorts later, so the _db2 row replaces the _db1 row.
                                _db1.bllMenuUpdate.Update(model, true);
                            }
                        }
                    }
                    // This write goes to _db2, the side this row was read from, and it is skipped
                    // when _db1's newer values have just been copied to _db2.
                    if (model.fSyncDate == "" && (model1 == null || String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) <= 0))
                    {
                        // Example: a _db2 row with an empty fSyncDate and stamp "11:00", against
                        // _db1's "08:00", is first copied into _db1 and then rewritten into _db2
                        // here. If _db1's stamp sorted later, _db2 would already hold model1, and
                        // the comparison here would be positive, so the call would be skipped.
                        _db2.bllMenuUpdate.Update(model, true);
                    }
                }

            }
            catch
            {
            }

            // This line is reached after both passes, or straight from the empty catch. The caller
            // receives the same empty string in both cases.
            return str;
        }

        #endregion

        #region 部门

        /// <summary>
        /// Runs the same two passes for part rows. Here each row is matched on the single key
        /// fPartID, and pass two's extra clause comes from the value read for "TWFPart". The method
        /// returns the empty string on every path and swallows any exception raised inside the try.
        /// </summary>
        public string Part_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            string str = "";

            try
            {
                ///取同步的最大时间
                string sDate = _db1.bllIMmsgMgr.GetTabeName("TWFPart");
                // An empty value leaves pass two's condition identical to pass one's.
                if (!sDate.Equals(""))
                {
                    // The value is quoted straight into the condition text. With a value W, pass
                    // two's condition ends in " or fSyncDate>'W'".
                    sDate = " or fSyncDate>'" + sDate + "'";
                }
                ////更新的条件
                ///数据比较
                ////需要更新的内容1
                List<BELVATRA.Model.TWFPart> list1 = _db1.bllPart.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                // Pass one takes the _db1 part rows modified at or after their last sync, or never
                // synced, and finds each row's _db2 copy by fPartID.
                foreach (BELVATRA.Model.TWFPart model in list1)
                {
                    BELVATRA.Model.TWFPart model2 = _db2.bllPart.GetModel(model.fPartID, true);
                    // There is no _db2 copy, so the _db1 row is inserted there unchanged.
                    if (model2 == null)
                    {
                        _db2.bllPart.Add(model, true);
                    }
                    else
                    {
                        // Example: a _db1 stamp of "" against a _db2 stamp of "07:45" takes this
                        // branch, so the _db2 row is written into _db1.
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            _db1.bllPart.Update(model2, true);
                            ///更新model1
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // Here _db1 has a stamp and _db2 has none, so _db2 is overwritten with
                            // _db1's row.
                            _db2.bllPart.Update(model, true);
                            ///更新model2
                        }
                        else
                        {
                            // Example: "14:20" in _db1 against "14:02" in _db2 compares positive,
                            // because '2' sorts after '0' at the fourth character, so _db1 wins on
                            // the next line.
                            if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllPart.Update(model, true);
                                ///更新model2
                            }
                            else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                            {
                                // _db2's stamp sorts later, so its row is written into _db1.
                                _db1.bllPart.Update(model2, true);
                            }
                        }
                    }
                    // Rows never synced are written back to _db1 after the comparison, unless
                    // _db2 won.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // This runs only for rows whose fSyncDate reads as an empty string. It
                        // stores the pass-one values back into _db1 when _db1 was inserted into
                        // _db2, won the comparison, or tied with _db2.
                        _db1.bllPart.Update(model, true);
                    }
                }
                //需要更新的内容2
                List<BELVATRA.Model.TWFPart> list2 = _db2.bllPart.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + sDate, true);
                // Pass two reads _db2 only after pass one's writes are done, so it also sees rows
                // that pass one just pushed into _db2.
                foreach (BELVATRA.Model.TWFPart model in list2)
                {
                    BELVATRA.Model.TWFPart model1 = _db1.bllPart.GetModel(model.fPartID, true);
                    if (model1 == null)
                    {
                        // The row is missing from _db1, so it is inserted there.
                        _db1.bllPart.Add(model, true);
                    }
                    else
                    {
                        if (model1.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db1's stamp is empty and _db2's is not, so _db2's row replaces the
                            // _db1 row.
                            _db1.bllPart.Update(model, true);
                            ///更新model1
                        }
                        else if (model1.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db2's stamp is empty and _db1's is not, so model1 overwrites the
                            // _db2 row.
                            _db2.bllPart.Update(model1, true);
                            ///更新model2
                        }
                        else
                        {
                            // Both stamps are present, or both are empty. A positive result means
                            // _db1's text sorts later, and a result of zero means no write at this
                            // step.
                            if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllPart.Update(model1, true);
                                ///更新model2
                            }
                            else if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                            {
                                // _db2's stamp sorts later, so the _db2 row goes to _db1.
                                _db1.bllPart.Update(model, true);
                            }
                        }
                    }
                    // The _db2 row comes first in this comparison, so the condition holds when
                    // _db2's stamp sorts equal or later, or when _db1 had no copy. It fails
                    // exactly when _db1 just overwrote _db2.
                    if (model.fSyncDate == "" && (model1 == null || String.Compare(model.fSyncLastModifyDate, model1.fSyncLastModifyDate) >= 0))
                    {
                        // The row is written back to _db2, the side it was read from.
                        _db2.bllPart.Update(model, true);
                    }
                }

            }
            catch
            {
            }

            // The result is always the empty string, so it carries no outcome for the part table.
            return str;
        }


        #endregion

        #region 部门类型

        /// <summary>
        /// Runs the two-pass reconciliation for part-type rows, matched on fPartTypeID, with pass
        /// two's extra clause built from the value read for "TWFPartType". The side whose
        /// fSyncLastModifyDate sorts later as text supplies the row, and an empty stamp always
        /// loses.
        /// </summary>
        public string PartType_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            string str = "";

            try
            {
                ///取同步的最大时间
                string sDate = _db1.bllIMmsgMgr.GetTabeName("TWFPartType");
                // When no value comes back, pass two runs with pass one's condition alone.
                if (!sDate.Equals(""))
                {
                    // For example, a value X becomes " or fSyncDate>'X'", so pass two also
                    // reconciles _db2 rows whose fSyncDate is later than X.
                    sDate = " or fSyncDate>'" + sDate + "'";
                }
                ////更新的条件
                ///数据比较
                ////需要更新的内容1
                List<BELVATRA.Model.TWFPartType> list1 = _db1.bllPartType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                // Each _db1 part-type row that is changed or never synced is matched by
                // fPartTypeID against _db2.
                foreach (BELVATRA.Model.TWFPartType model in list1)
                {
                    BELVATRA.Model.TWFPartType model2 = _db2.bllPartType.GetModel(model.fPartTypeID, true);
                    // A missing _db2 row is added from _db1 as it stands.
                    if (model2 == null)
                    {
                        _db2.bllPartType.Add(model, true);
                    }
                    else
                    {
                        // _db1's stamp is empty, so _db2's non-empty copy wins and is written into
                        // _db1.
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            _db1.bllPartType.Update(model2, true);
                            ///更新model1
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // _db2's stamp is empty, so _db1's copy wins and is written into _db2.
                            _db2.bllPartType.Update(model, true);
                            ///更新model2
                        }
                        else
                        {
                            // Example: "18:00" against "08:00" compares positive because '1' sorts
                            // after '0', so _db1's row goes to _db2. Equal stamps cause no write
                            // here.
                            if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllPartType.Update(model, true);
                                ///更新model2
                            }
                            else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                            {
                                // _db2 is later as text, so model2 overwrites the _db1 row.
                                _db1.bllPartType.Update(model2, true);
                            }
                        }
                    }
                    // This write-back to _db1 runs unless _db2 won above.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Example: fSyncDate "", and _db1 "12:00" against _db2 "12:00". The stamps
                        // tie, so nothing was copied above, and this call alone stores the _db1
                        // row again.
                        _db1.bllPartType.Update(model, true);
                    }
                }
                //需要更新的内容2
                List<BELVATRA.Model.TWFPartType> list2 = _db2.bllPartType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + sDate, true);
                // Pass two lists _db2 part-type rows after pass one's writes, including rows
                // matched by the appended clause.
                foreach (BELVATRA.Model.TWFPartType model in list2)
                {
                    BELVATRA.Model.TWFPartType model1 = _db1.bllPartType.GetModel(model.fPartTypeID, true);
                    if (model1 == null)
                    {
                        // There is no _db1 copy, so the _db2 row is inserted into _db1.
                        _db1.bllPartType.Add(model, true);
                    }
                    else
                    {
                        if (model1.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            _db1.bllPartType.Update(model, true);
                            ///更新model1
                        }
                        else if (model1.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // Only _db2's stamp is empty, so _db1's row replaces it.
                            _db2.bllPartType.Update(model1, true);
                            ///更新model2
                        }
                        else
                        {
                            if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllPartType.Update(model1, true);
                                ///更新model2
                            }
                            else if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                            {
                                _db1.bllPartType.Update(model, true);
                            }
                        }
                    }
                    // The write-back runs when _db2's stamp sorts equal or later, or when there
                    // was no _db1 copy, and only for rows whose fSyncDate reads as empty.
                    if (model.fSyncDate == "" && (model1 == null || String.Compare(model.fSyncLastModifyDate, model1.fSyncLastModifyDate) >= 0))
                    {
                        // The row is written back to _db2, where pass two read it.
                        _db2.bllPartType.Update(model, true);
                    }
                }

            }
            catch
            {
            }

            // The empty string is returned whether both passes finished or an exception ended the
            // method early.
            return str;
        }

        #endregion

        #region 角色

        /// <summary>
        /// Runs the two-pass reconciliation for role rows, matched on fRoleID, with pass two's
        /// extra clause built from the value read for "TWFRole". If an exception occurs in pass
        /// one, pass two never runs.
        /// </summary>
        public string Role_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            string str = "";

            try
            {
                ///取同步的最大时间
                string sDate = _db1.bllIMmsgMgr.GetTabeName("TWFRole");
                // An empty value means pass two uses only the modify-versus-sync condition.
                if (!sDate.Equals(""))
                {
                    // The value is embedded as is between single quotes in the condition text.
                    sDate = " or fSyncDate>'" + sDate + "'";
                }
                ////更新的条件
                ///数据比较
                ////需要更新的内容1
                List<BELVATRA.Model.TWFRole> list1 = _db1.bllRole.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                // Pass one takes each role row in _db1 that changed since its last sync or was
                // never synced, and looks up its _db2 copy by fRoleID.
                foreach (BELVATRA.Model.TWFRole model in list1)
                {
                    BELVATRA.Model.TWFRole model2 = _db2.bllRole.GetModel(model.fRoleID, true);
                    // The role exists only in _db1, so it is added to _db2.
                    if (model2 == null)
                    {
                        _db2.bllRole.Add(model, true);
                    }
                    else
                    {
                        // An empty _db1 stamp loses to _db2's non-empty stamp, so _db1 takes
                        // _db2's row.
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            _db1.bllRole.Update(model2, true);
                            ///更新model1
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // An empty _db2 stamp loses, so _db2 takes _db1's row.
                            _db2.bllRole.Update(model, true);
                            ///更新model2
                        }
                        else
                        {
                            // Example: "23:59" against "00:01" compares positive, so _db1's row is
                            // sent to _db2. Text order is the only tiebreaker the code uses.
                            if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllRole.Update(model, true);
                                ///更新model2
                            }
                            else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                            {
                                // _db2's stamp sorts later, so its row is written into _db1.
                                _db1.bllRole.Update(model2, true);
                            }
                        }
                    }
                    // This condition is false when _db1's stamp sorts earlier, which is the case
                    // where _db1 has just received model2. It is true when there is no copy, a
                    // tie, or _db1 won, but only for rows with an empty fSyncDate.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Writes the role row back to _db1 with the values read at the start of
                        // this iteration.
                        _db1.bllRole.Update(model, true);
                    }
                }
                //需要更新的内容2
                List<BELVATRA.Model.TWFRole> list2 = _db2.bllRole.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + sDate, true);
                // Pass two reads _db2 role rows once pass one has finished writing to _db2.
                foreach (BELVATRA.Model.TWFRole model in list2)
                {
                    BELVATRA.Model.TWFRole model1 = _db1.bllRole.GetModel(model.fRoleID, true);
                    if (model1 == null)
                    {
                        // The role is missing in _db1, so it is inserted from _db2.
                        _db1.bllRole.Add(model, true);
                    }
                    else
                    {
                        if (model1.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db1's stamp is empty, so the _db2 row wins and goes to _db1.
                            _db1.bllRole.Update(model, true);
                            ///更新model1
                        }
                        else if (model1.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db2's stamp is empty, so the _db1 row wins and goes to _db2.
                            _db2.bllRole.Update(model1, true);
                            ///更新model2
                        }
                        else
                        {
                            // Example: model1 "13:30" against model "13:30" compares as zero, so
                            // neither branch writes, which is typical for a row that pass one just
                            // copied.
                            if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllRole.Update(model1, true);
                                ///更新model2
                            }
                            else if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                            {
                                // _db2's stamp sorts later, so _db1 takes the _db2 row.
                                _db1.bllRole.Update(model, true);
                            }
                        }
                    }
                    // The row is written back to _db2 unless _db1's stamp sorted later and already
                    // overwrote _db2.
                    if (model.fSyncDate == "" && (model1 == null || String.Compare(model.fSyncLastModifyDate, model1.fSyncLastModifyDate) >= 0))
                    {
                        // The role row is stored back into _db2, the database it came from.
                        _db2.bllRole.Update(model, true);
                    }
                }

            }
            catch
            {
            }

            // The empty string is the only result this method produces.
            return str;
        }

        #endregion

        #region 任务角色类型

        /// <summary>
        /// Runs the two-pass reconciliation for role-type rows, matched on fRoleTypeID, with pass
        /// two's extra clause built from the value read for "TWFRoleType".
        /// </summary>
        public string RoleType_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            string str = "";

            try
            {
                ///取同步的最大时间
                string sDate = _db1.bllIMmsgMgr.GetTabeName("TWFRoleType");
                // No value means no extra clause in pass two.
                if (!sDate.Equals(""))
                {
                    // Example: a value Y gives " or fSyncDate>'Y'", which is appended after
                    // "fSyncDate is null" in pass two's condition.
                    sDate = " or fSyncDate>'" + sDate + "'";
                }
                ////更新的条件
                ///数据比较
                ////需要更新的内容1
                List<BELVATRA.Model.TWFRoleType> list1 = _db1.bllRoleType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                // Pass one takes role-type rows in _db1 that are changed or unsynced and matches
                // each against _db2 by fRoleTypeID.
                foreach (BELVATRA.Model.TWFRoleType model in list1)
                {
                    BELVATRA.Model.TWFRoleType model2 = _db2.bllRoleType.GetModel(model.fRoleTypeID, true);
                    if (model2 == null)
                    {
                        // There is no _db2 counterpart, so the row is inserted into _db2.
                        _db2.bllRoleType.Add(model, true);
                    }
                    else
                    {
                        // Only _db1's stamp is empty, so _db1 is overwritten by _db2's row.
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            _db1.bllRoleType.Update(model2, true);
                            ///更新model1
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // Only _db2's stamp is empty, so _db2 is overwritten by _db1's row.
                            _db2.bllRoleType.Update(model, true);
                            ///更新model2
                        }
                        else
                        {
                            // Example: "9:00" against "10:00" compares positive, because '9' sorts
                            // after '1'. Unpadded stamps can therefore let the earlier time win.
                            if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllRoleType.Update(model, true);
                                ///更新model2
                            }
                            else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                            {
                                // _db2 sorts later, so its row is written into _db1.
                                _db1.bllRoleType.Update(model2, true);
                            }
                        }
                    }
                    // This write-back to _db1 happens unless _db2 won.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Example: with an empty fSyncDate and no _db2 copy, the row was just
                        // added to _db2 and is now also rewritten in _db1.
                        _db1.bllRoleType.Update(model, true);
                    }
                }
                //需要更新的内容2
                List<BELVATRA.Model.TWFRoleType> list2 = _db2.bllRoleType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + sDate, true);
                // Pass two lists role-type rows from _db2 after pass one has written to it.
                foreach (BELVATRA.Model.TWFRoleType model in list2)
                {
                    BELVATRA.Model.TWFRoleType model1 = _db1.bllRoleType.GetModel(model.fRoleTypeID, true);
                    if (model1 == null)
                    {
                        // The row is absent from _db1, so it is added there.
                        _db1.bllRoleType.Add(model, true);
                    }
                    else
                    {
                        if (model1.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db1's stamp is empty, so _db2's row is copied into _db1.
                            _db1.bllRoleType.Update(model, true);
                            ///更新model1
                        }
                        else if (model1.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db2's stamp is empty, so _db1's row is copied into _db2.
                            _db2.bllRoleType.Update(model1, true);
                            ///更新model2
                        }
                        else
                        {
                            // A positive result means _db1 sorts later and _db2 is overwritten. A
                            // negative result sends _db2's row to _db1, and zero means no write.
                            if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllRoleType.Update(model1, true);
                                ///更新model2
                            }
                            else if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                            {
                                _db1.bllRoleType.Update(model, true);
                            }
                        }
                    }
                    // The write-back is skipped only when _db1 sorted later, and it needs
                    // fSyncDate to read as empty.
                    if (model.fSyncDate == "" && (model1 == null || String.Compare(model.fSyncLastModifyDate, model1.fSyncLastModifyDate) >= 0))
                    {
                        // The role-type row is stored back into _db2.
                        _db2.bllRoleType.Update(model, true);
                    }
                }

            }
            catch
            {
            }

            // The empty string is returned on every path.
            return str;
        }

        #endregion

        #region 任务

        /// <summary>
        /// Runs the two-pass reconciliation for task rows, matched on fTaskNb, with pass two's
        /// extra clause built from the value read for "TWFTask". The choice of winner uses only
        /// fSyncLastModifyDate, and no other field is compared.
        /// </summary>
        public string Task_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            string str = "";

            try
            {
                ///取同步的最大时间
                string sDate = _db1.bllIMmsgMgr.GetTabeName("TWFTask");
                // An empty value leaves pass two's condition equal to pass one's.
                if (!sDate.Equals(""))
                {
                    // With value Z, pass two also selects _db2 task rows whose fSyncDate is after
                    // Z.
                    sDate = " or fSyncDate>'" + sDate + "'";
                }
                ////更新的条件
                ///数据比较
                ////需要更新的内容1
                List<BELVATRA.Model.TWFTask> list1 = _db1.bllTask.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                // Pass one matches each changed or unsynced _db1 task row with its _db2 copy by
                // fTaskNb.
                foreach (BELVATRA.Model.TWFTask model in list1)
                {
                    BELVATRA.Model.TWFTask model2 = _db2.bllTask.GetModel(model.fTaskNb, true);
                    if (model2 == null)
                    {
                        // The task exists only in _db1, so it is inserted into _db2.
                        _db2.bllTask.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // The empty _db1 stamp loses, so the _db2 task row replaces the _db1
                            // row.
                            _db1.bllTask.Update(model2, true);
                            ///更新model1
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // The empty _db2 stamp loses, so the _db1 task row replaces the _db2
                            // row.
                            _db2.bllTask.Update(model, true);
                            ///更新model2
                        }
                        else
                        {
                            if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllTask.Update(model, true);
                                ///更新model2
                            }
                            else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                            {
                                // _db2's stamp sorts later, so _db1 takes model2.
                                _db1.bllTask.Update(model2, true);
                            }
                        }
                    }
                    // When _db2 won, this condition fails, so the values just copied into _db1 are
                    // not overwritten by the older model.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // The task row is written back to _db1 for rows whose fSyncDate reads as
                        // empty.
                        _db1.bllTask.Update(model, true);
                    }
                }
                //需要更新的内容2
                List<BELVATRA.Model.TWFTask> list2 = _db2.bllTask.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + sDate, true);
                // Pass two reads _db2 task rows after pass one, so tasks pass one just inserted
                // into _db2 can appear again here.
                foreach (BELVATRA.Model.TWFTask model in list2)
                {
                    BELVATRA.Model.TWFTask model1 = _db1.bllTask.GetModel(model.fTaskNb, true);
                    if (model1 == null)
                    {
                        // The task is missing from _db1, so the _db2 row is inserted there.
                        _db1.bllTask.Add(model, true);
                    }
                    else
                    {
                        if (model1.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db1's stamp is empty, so _db2's task row is written into _db1.
                            _db1.bllTask.Update(model, true);
                            ///更新model1
                        }
                        else if (model1.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db2's stamp is empty, so _db1's task row is written into _db2.
                            _db2.bllTask.Update(model1, true);
                            ///更新model2
                        }
                        else
                        {
                            // A positive result means _db1 sorts later, and _db2 is updated from
                            // model1.
                            if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllTask.Update(model1, true);
                                ///更新model2
                            }
                            else if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                            {
                                // _db2 sorts later, so _db1 is updated from the _db2 row.
                                _db1.bllTask.Update(model, true);
                            }
                        }
                    }
                    // The write-back runs unless _db1 just overwrote _db2. Like every write-back
                    // here, it needs an empty fSyncDate.
                    if (model.fSyncDate == "" && (model1 == null || String.Compare(model.fSyncLastModifyDate, model1.fSyncLastModifyDate) >= 0))
                    {
                        // The task row is written back to _db2.
                        _db2.bllTask.Update(model, true);
                    }
                }

            }
            catch
            {
            }

            // The empty string is returned even if the try was cut short.
            return str;
        }

        #endregion

        #region 任务列表

        /// <summary>
        /// Runs the two-pass reconciliation for task-list rows, matched on fID, with pass two's
        /// extra clause built from the value read for "TWFTaskList".
        /// </summary>
        public string TaskList_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            string str = "";

            try
            {
                ///取同步的最大时间
                string sDate = _db1.bllIMmsgMgr.GetTabeName("TWFTaskList");
                // With no value, pass two selects only rows that were modified at or after their
                // sync, or never synced.
                if (!sDate.Equals(""))
                {
                    // The value is inserted between quotes, so pass two's condition ends with " or
                    // fSyncDate>'value'".
                    sDate = " or fSyncDate>'" + sDate + "'";
                }
                ////更新的条件
                ///数据比较
                ////需要更新的内容1
                List<BELVATRA.Model.TWFTaskList> list1 = _db1.bllTaskList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                // Each changed or unsynced _db1 task-list row is looked up in _db2 by fID.
                foreach (BELVATRA.Model.TWFTaskList model in list1)
                {
                    BELVATRA.Model.TWFTaskList model2 = _db2.bllTaskList.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // There is no _db2 row with this fID, so the row is added to _db2.
                        _db2.bllTaskList.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // _db1 has an empty stamp, so _db2's row is written into _db1.
                            _db1.bllTaskList.Update(model2, true);
                            ///更新model1
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // _db2 has an empty stamp, so _db1's row is written into _db2.
                            _db2.bllTaskList.Update(model, true);
                            ///更新model2
                        }
                        else
                        {
                            // Example: "15:45" against "15:40" compares positive, so _db1's row is
                            // sent to _db2. Identical stamps produce no write.
                            if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllTaskList.Update(model, true);
                                ///更新model2
                            }
                            else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                            {
                                // _db2's stamp sorts later, so model2 is written into _db1.
                                _db1.bllTaskList.Update(model2, true);
                            }
                        }
                    }
                    // This write-back to _db1 runs unless _db2 won.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Example: for a row with an empty fSyncDate that tied or won, this
                        // rewrites the _db1 row with its own values from the start of the
                        // iteration.
                        _db1.bllTaskList.Update(model, true);
                    }
                }
                //需要更新的内容2
                List<BELVATRA.Model.TWFTaskList> list2 = _db2.bllTaskList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + sDate, true);
                // Pass two reads _db2 task-list rows after pass one's inserts and updates.
                foreach (BELVATRA.Model.TWFTaskList model in list2)
                {
                    BELVATRA.Model.TWFTaskList model1 = _db1.bllTaskList.GetModel(model.fID, true);
                    if (model1 == null)
                    {
                        // The _db2 row has no _db1 counterpart, so it is inserted into _db1.
                        _db1.bllTaskList.Add(model, true);
                    }
                    else
                    {
                        if (model1.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // The empty _db1 stamp loses, so _db1 takes the _db2 row.
                            _db1.bllTaskList.Update(model, true);
                            ///更新model1
                        }
                        else if (model1.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // The empty _db2 stamp loses, so _db2 takes model1.
                            _db2.bllTaskList.Update(model1, true);
                            ///更新model2
                        }
                        else
                        {
                            // A positive result sends _db1's row to _db2, a negative result sends
                            // _db2's row to _db1, and zero writes nothing.
                            if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllTaskList.Update(model1, true);
                                ///更新model2
                            }
                            else if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                            {
                                _db1.bllTaskList.Update(model, true);
                            }
                        }
                    }
                    // The write-back is skipped when _db1 sorted later, and requires an empty
                    // fSyncDate.
                    if (model.fSyncDate == "" && (model1 == null || String.Compare(model.fSyncLastModifyDate, model1.fSyncLastModifyDate) >= 0))
                    {
                        // The task-list row is stored back into _db2.
                        _db2.bllTaskList.Update(model, true);
                    }
                }

            }
            catch
            {
            }

            // The empty string is returned regardless of outcome.
            return str;
        }

        #endregion

        #region 用户

        /// <summary>
        /// Runs the two-pass reconciliation for user rows, matched on fUserNb, with pass two's
        /// extra clause built from the value read for "TWFUserInfo". Whole rows are copied, so the
        /// losing side takes every field of the winner's row, not just the stamps.
        /// </summary>
        public string UserInfo_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            string str = "";

            try
            {
                ///取同步的最大时间
                string sDate = _db1.bllIMmsgMgr.GetTabeName("TWFUserInfo");
                // An empty value means pass two adds nothing to the shared condition.
                if (!sDate.Equals(""))
                {
                    // Example: a value U yields " or fSyncDate>'U'" at the end of pass two's
                    // condition.
                    sDate = " or fSyncDate>'" + sDate + "'";
                }
                ////更新的条件
                ///数据比较
                ////需要更新的内容1
                List<BELVATRA.Model.TWFUserInfo> list1 = _db1.bllUserInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                // Pass one matches each changed or unsynced _db1 user row with _db2 by fUserNb.
                foreach (BELVATRA.Model.TWFUserInfo model in list1)
                {
                    BELVATRA.Model.TWFUserInfo model2 = _db2.bllUserInfo.GetModel(model.fUserNb, true);
                    if (model2 == null)
                    {
                        // The user is absent from _db2, so the _db1 row is inserted there.
                        _db2.bllUserInfo.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // The _db1 stamp is empty, so the _db2 user row overwrites _db1.
                            _db1.bllUserInfo.Update(model2, true);
                            ///更新model1
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // The _db2 stamp is empty, so the _db1 user row overwrites _db2.
                            _db2.bllUserInfo.Update(model, true);
                            ///更新model2
                        }
                        else
                        {
                            // Example: "20:00" against "19:59" compares positive, so _db1's user
                            // row is copied to _db2.
                            if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllUserInfo.Update(model, true);
                                ///更新model2
                            }
                            else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                            {
                                // _db2 sorts later, so _db1 takes model2.
                                _db1.bllUserInfo.Update(model2, true);
                            }
                        }
                    }
                    // The write-back is skipped only when _db2's stamp sorted later, and needs an
                    // empty fSyncDate.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // The user row is written back into _db1 with the values read at the start
                        // of the iteration.
                        _db1.bllUserInfo.Update(model, true);
                    }
                }
                //需要更新的内容2
                List<BELVATRA.Model.TWFUserInfo> list2 = _db2.bllUserInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + sDate, true);
                // Pass two lists _db2 user rows after pass one's writes.
                foreach (BELVATRA.Model.TWFUserInfo model in list2)
                {
                    BELVATRA.Model.TWFUserInfo model1 = _db1.bllUserInfo.GetModel(model.fUserNb, true);
                    if (model1 == null)
                    {
                        // The user is absent from _db1, so it is inserted from _db2.
                        _db1.bllUserInfo.Add(model, true);
                    }
                    else
                    {
                        if (model1.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db1's stamp is empty, so it takes _db2's row.
                            _db1.bllUserInfo.Update(model, true);
                            ///更新model1
                        }
                        else if (model1.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db2's stamp is empty, so it takes _db1's row.
                            _db2.bllUserInfo.Update(model1, true);
                            ///更新model2
                        }
                        else
                        {
                            // A positive result means _db1's stamp sorts later, so model1 replaces
                            // the _db2 row.
                            if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllUserInfo.Update(model1, true);
                                ///更新model2
                            }
                            else if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                            {
                                // _db2 sorts later, so the _db2 user row replaces the _db1 row.
                                _db1.bllUserInfo.Update(model, true);
                            }
                        }
                    }
                    // The row is written back to _db2 when there was no _db1 copy, a tie, or _db2
                    // won, provided fSyncDate reads as empty.
                    if (model.fSyncDate == "" && (model1 == null || String.Compare(model.fSyncLastModifyDate, model1.fSyncLastModifyDate) >= 0))
                    {
                        // The user row is stored back into _db2.
                        _db2.bllUserInfo.Update(model, true);
                    }
                }

            }
            catch
            {
            }

            // The empty string is returned on every path.
            return str;
        }

        #endregion

        #region 用户角色

        /// <summary>
        /// Runs the two-pass reconciliation for user-role rows, matched on fUserRoleID, with pass
        /// two's extra clause built from the value read for "TWFUserRole".
        /// </summary>
        public string UserRole_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            string str = "";

            try
            {
                ///取同步的最大时间
                string sDate = _db1.bllIMmsgMgr.GetTabeName("TWFUserRole");
                // An empty value leaves pass two's condition unchanged.
                if (!sDate.Equals(""))
                {
                    // The value read from _db1 becomes a quoted comparison on _db2's fSyncDate in
                    // pass two.
                    sDate = " or fSyncDate>'" + sDate + "'";
                }
                ////更新的条件
                ///数据比较
                ////需要更新的内容1
                List<BELVATRA.Model.TWFUserRole> list1 = _db1.bllUserRole.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                // Pass one matches each changed or unsynced _db1 user-role row with _db2 by
                // fUserRoleID.
                foreach (BELVATRA.Model.TWFUserRole model in list1)
                {
                    BELVATRA.Model.TWFUserRole model2 = _db2.bllUserRole.GetModel(model.fUserRoleID, true);
                    if (model2 == null)
                    {
                        // There is no _db2 row, so the user-role row is inserted there.
                        _db2.bllUserRole.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // The empty _db1 stamp loses, so _db1 takes _db2's row.
                            _db1.bllUserRole.Update(model2, true);
                            ///更新model1
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // The empty _db2 stamp loses, so _db2 takes _db1's row.
                            _db2.bllUserRole.Update(model, true);
                            ///更新model2
                        }
                        else
                        {
                            // Example: "05:00" against "05:00" compares as zero, so neither branch
                            // writes and only the write-back below can run.
                            if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllUserRole.Update(model, true);
                                ///更新model2
                            }
                            else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                            {
                                // _db2 sorts later, so model2 is written into _db1.
                                _db1.bllUserRole.Update(model2, true);
                            }
                        }
                    }
                    // This write-back to _db1 runs unless _db2 won above.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Example: a user-role row with an empty fSyncDate that was just added to
                        // _db2 is also rewritten here in _db1.
                        _db1.bllUserRole.Update(model, true);
                    }
                }
                //需要更新的内容2
                List<BELVATRA.Model.TWFUserRole> list2 = _db2.bllUserRole.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + sDate, true);
                // Pass two reads _db2 user-role rows after pass one's writes.
                foreach (BELVATRA.Model.TWFUserRole model in list2)
                {
                    BELVATRA.Model.TWFUserRole model1 = _db1.bllUserRole.GetModel(model.fUserRoleID, true);
                    if (model1 == null)
                    {
                        // The user-role row is missing in _db1, so it is inserted from _db2.
                        _db1.bllUserRole.Add(model, true);
                    }
                    else
                    {
                        if (model1.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // _db1's stamp is empty, so _db2's row is copied in.
                            _db1.bllUserRole.Update(model, true);
                            ///更新model1
                        }
                        else if (model1.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // _db2's stamp is empty, so _db1's row is copied over.
                            _db2.bllUserRole.Update(model1, true);
                            ///更新model2
                        }
                        else
                        {
                            // A positive result means _db1's stamp sorts later, and _db2 is
                            // overwritten.
                            if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllUserRole.Update(model1, true);
                                ///更新model2
                            }
                            else if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                            {
                                // _db2 sorts later, so _db1 takes the _db2 row.
                                _db1.bllUserRole.Update(model, true);
                            }
                        }
                    }
                    // The write-back runs unless _db1 just overwrote _db2, and only when fSyncDate
                    // reads as empty.
                    if (model.fSyncDate == "" && (model1 == null || String.Compare(model.fSyncLastModifyDate, model1.fSyncLastModifyDate) >= 0))
                    {
                        // The user-role row is written back to _db2.
                        _db2.bllUserRole.Update(model, true);
                    }
                }

            }
            catch
            {
            }

            // The empty string is returned on every path.
            return str;
        }

        #endregion

        #region 图文提醒

        /// <summary>
        /// Runs the two-pass reconciliation for image-text rows, matched on fID, with pass two's
        /// extra clause built from the value read for "tblimgText".
        /// </summary>
        public string imgText_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            string str = "";

            try
            {
                ///取同步的最大时间
                string sDate = _db1.bllIMmsgMgr.GetTabeName("tblimgText");
                // An empty value means no extra clause in pass two.
                if (!sDate.Equals(""))
                {
                    // Example: a value T becomes " or fSyncDate>'T'" in pass two's condition.
                    sDate = " or fSyncDate>'" + sDate + "'";
                }
                ////更新的条件
                ///数据比较
                ////需要更新的内容1
                List<BELVATRA.Model.tblimgText> list1 = _db1.bllimgText.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                // Each changed or unsynced _db1 image-text row is looked up in _db2 by fID.
                foreach (BELVATRA.Model.tblimgText model in list1)
                {
                    BELVATRA.Model.tblimgText model2 = _db2.bllimgText.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // The row exists only in _db1, so it is added to _db2.
                        _db2.bllimgText.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // _db1's stamp is empty and _db2's is not, so _db1 takes model2.
                            _db1.bllimgText.Update(model2, true);
                            ///更新model1
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // _db2's stamp is empty and _db1's is not, so _db2 takes the _db1 row.
                            _db2.bllimgText.Update(model, true);
                            ///更新model2
                        }
                        else
                        {
                            // Example: "17:30" against "07:30" compares positive at the first
                            // character, so _db1's row goes to _db2.
                            if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllimgText.Update(model, true);
                                ///更新model2
                            }
                            else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                            {
                                // _db2 sorts later, so its row is written into _db1.
                                _db1.bllimgText.Update(model2, true);
                            }
                        }
                    }
                    // The write-back is skipped when _db2's stamp sorted later, and it also needs
                    // an empty fSyncDate.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // The image-text row is written back into _db1.
                        _db1.bllimgText.Update(model, true);
                    }
                }
                //需要更新的内容2
                List<BELVATRA.Model.tblimgText> list2 = _db2.bllimgText.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + sDate, true);
                // Pass two lists _db2 image-text rows after pass one's writes.
                foreach (BELVATRA.Model.tblimgText model in list2)
                {
                    BELVATRA.Model.tblimgText model1 = _db1.bllimgText.GetModel(model.fID, true);
                    if (model1 == null)
                    {
                        // There is no _db1 row, so the _db2 row is inserted.
                        _db1.bllimgText.Add(model, true);
                    }
                    else
                    {
                        if (model1.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // The empty _db1 stamp loses, so _db1 is overwritten from _db2.
                            _db1.bllimgText.Update(model, true);
                            ///更新model1
                        }
                        else if (model1.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // The empty _db2 stamp loses, so _db2 is overwritten from _db1.
                            _db2.bllimgText.Update(model1, true);
                            ///更新model2
                        }
                        else
                        {
                            // A positive result means _db1 sorts later, a negative result means
                            // _db2 does, and zero leaves both rows as they are.
                            if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllimgText.Update(model1, true);
                                ///更新model2
                            }
                            else if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                            {
                                _db1.bllimgText.Update(model, true);
                            }
                        }
                    }
                    // The row is written back to _db2 unless _db1 won, and only when its fSyncDate
                    // reads as empty.
                    if (model.fSyncDate == "" && (model1 == null || String.Compare(model.fSyncLastModifyDate, model1.fSyncLastModifyDate) >= 0))
                    {
                        // The image-text row is stored back into _db2.
                        _db2.bllimgText.Update(model, true);
                    }
                }

            }
            catch
            {
            }

            // The empty string is returned on every path.
            return str;
        }

        #endregion


        #region 付款商列表

        /// <summary>
        /// Runs the two-pass reconciliation for payer-list rows, matched on fID, with pass two's
        /// extra clause built from the value read for "tblPayOfferList". Like the other methods, it
        /// ends at the first exception without reporting it.
        /// </summary>
        public string PayOfferList_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2)
        {
            string str = "";

            try
            {
                ///取同步的最大时间
                string sDate = _db1.bllIMmsgMgr.GetTabeName("tblPayOfferList");
                // An empty value keeps pass two's condition identical to pass one's.
                if (!sDate.Equals(""))
                {
                    // The value is quoted into pass two's condition, so _db2 rows with a later
                    // fSyncDate are also selected.
                    sDate = " or fSyncDate>'" + sDate + "'";
                }
                ////更新的条件
                ///数据比较
                ////需要更新的内容1
                List<BELVATRA.Model.tblPayOfferList> list1 = _db1.bllPayOfferList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                // Pass one matches each changed or unsynced _db1 payer-list row with _db2 by fID.
                foreach (BELVATRA.Model.tblPayOfferList model in list1)
                {
                    BELVATRA.Model.tblPayOfferList model2 = _db2.bllPayOfferList.GetModel(model.fID, true);
                    if (model2 == null)
                    {
                        // The row is missing from _db2, so it is inserted there.
                        _db2.bllPayOfferList.Add(model, true);
                    }
                    else
                    {
                        if (model.fSyncLastModifyDate == "" && model2.fSyncLastModifyDate != "")
                        {
                            // _db1's stamp is empty, so the _db2 row is copied into _db1.
                            _db1.bllPayOfferList.Update(model2, true);
                            ///更新model1
                        }
                        else if (model.fSyncLastModifyDate != "" && model2.fSyncLastModifyDate == "")
                        {
                            // _db2's stamp is empty, so the _db1 row is copied into _db2.
                            _db2.bllPayOfferList.Update(model, true);
                            ///更新model2
                        }
                        else
                        {
                            // Example: "11:11" against "11:10" compares positive, so the _db1 row
                            // replaces the _db2 row.
                            if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllPayOfferList.Update(model, true);
                                ///更新model2
                            }
                            else if (String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) < 0)
                            {
                                // _db2 sorts later, so _db1 takes model2.
                                _db1.bllPayOfferList.Update(model2, true);
                            }
                        }
                    }
                    // This write-back to _db1 happens unless _db2 won.
                    if (model.fSyncDate == "" && (model2 == null || String.Compare(model.fSyncLastModifyDate, model2.fSyncLastModifyDate) >= 0))
                    {
                        // Example: for a row with an empty fSyncDate and equal stamps on both
                        // sides, this is the only write the row gets in pass one.
                        _db1.bllPayOfferList.Update(model, true);
                    }
                }
                //需要更新的内容2
                List<BELVATRA.Model.tblPayOfferList> list2 = _db2.bllPayOfferList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + sDate, true);
                // Pass two reads _db2 payer-list rows after pass one's writes.
                foreach (BELVATRA.Model.tblPayOfferList model in list2)
                {
                    BELVATRA.Model.tblPayOfferList model1 = _db1.bllPayOfferList.GetModel(model.fID, true);
                    if (model1 == null)
                    {
                        // There is no _db1 row, so the _db2 row is added to _db1.
                        _db1.bllPayOfferList.Add(model, true);
                    }
                    else
                    {
                        if (model1.fSyncLastModifyDate == "" && model.fSyncLastModifyDate != "")
                        {
                            // The empty _db1 stamp loses, so _db1 takes _db2's row.
                            _db1.bllPayOfferList.Update(model, true);
                            ///更新model1
                        }
                        else if (model1.fSyncLastModifyDate != "" && model.fSyncLastModifyDate == "")
                        {
                            // The empty _db2 stamp loses, so _db2 takes model1.
                            _db2.bllPayOfferList.Update(model1, true);
                            ///更新model2
                        }
                        else
                        {
                            // A positive result means _db1 sorts later, so model1 overwrites the
                            // _db2 row.
                            if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) > 0)
                            {
                                _db2.bllPayOfferList.Update(model1, true);
                                ///更新model2
                            }
                            else if (String.Compare(model1.fSyncLastModifyDate, model.fSyncLastModifyDate) < 0)
                            {
                                // _db2 sorts later, so the _db2 row overwrites _db1.
                                _db1.bllPayOfferList.Update(model, true);
                            }
                        }
                    }
                    // The write-back runs unless _db1 sorted later, and only when fSyncDate reads
                    // as empty.
                    if (model.fSyncDate == "" && (model1 == null || String.Compare(model.fSyncLastModifyDate, model1.fSyncLastModifyDate) >= 0))
                    {
                        // The payer-list row is written back into _db2.
                        _db2.bllPayOfferList.Update(model, true);
                    }
                }

            }
            catch
            {
            }

            // The empty string is returned whether the passes completed or an exception ended
            // them.
            return str;
        }

        #endregion
    }
}
