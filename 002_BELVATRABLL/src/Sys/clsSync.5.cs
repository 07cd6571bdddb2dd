/*
 * Two-way merge of rows between two serverDB instances for eleven tables, one public method per
 * table, each returning an empty string. Each method runs two passes. The first reads db1 rows
 * still pending sync and matches each against db2 by key. The second reads db2's pending rows,
 * widened by an optional fSyncDate clause, and matches them against db1. In both passes the copy
 * with the later fSyncLastModifyDate overwrites the other, and a row missing on one side is
 * inserted there. The methods share no state in this code and can be called in any order.
 */
namespace BELVATRA.BLL.Sys {
    /// <summary>
    /// 数据同步
    /// </summary>
    public partial class clsSync {

        /// <summary>
        /// Merges tblMsg rows matched by fMsgID. Both passes keep FromMsg for the db1 copy and
        /// ToMsg for the db2 copy, so the same branch table picks the direction in each pass. The
        /// two arguments are not interchangeable: only _db1 supplies the extra filter value, and
        /// that clause only widens the db2 query.
        /// </summary>
        public string Msg_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2) {
            // r is never reassigned, so callers get the empty string whether the merge finished or
            // was cut short.
            string r = "";
            // The try covers both passes. The bare catch swallows any exception, so a failure on
            // one row ends the method there. Rows already added or updated in either database stay
            // written, and the rows after it are not handled in this call.
            try {
                // Reads a string from db1's bllIMmsgMgr, keyed by the table name. It is only used
                // as a quoted literal compared against fSyncDate in pass two.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblMsg");
                // A non-empty value T becomes " or fSyncDate>'T'". An empty value leaves tabeName
                // as "", so pass two's filter then equals pass one's.
                if (!tabeName.Equals("")) {
                    tabeName = " or fSyncDate>'" + tabeName + "'";
                }
                // Pending means fSyncLastModifyDate at or after fSyncDate, or no fSyncDate at all;
                // the database evaluates this on the stored columns. Every bll call in this class
                // passes true as its last argument.
                System.Collections.Generic.List<Model.tblMsg> FromMsgs = _db1.bllMsg.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);

                foreach (Model.tblMsg FromMsg in FromMsgs) {
                    // ToMsg is read once and not refetched after the writes below, so the
                    // write-back check further down still sees db2's values from before this row
                    // was handled.
                    Model.tblMsg ToMsg = _db2.bllMsg.GetModel(FromMsg.fMsgID, true);
                    if (ToMsg == null) {
                        // A row missing from db2 is inserted as is, carrying db1's dates with it.
                        _db2.bllMsg.Add(FromMsg, true);
                    } else {
                        // Branch order for a row present on both sides: an empty modify date loses
                        // to a non-empty one, otherwise the greater string wins, and equal strings
                        // write nothing.
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            // db1 has no modify date but db2 has one, so db2's copy overwrites
                            // db1.
                            _db1.bllMsg.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            // Mirror case: db1's copy overwrites db2.
                            _db2.bllMsg.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            // Both dates are set and compared with the culture-sensitive
                            // string.Compare, not parsed as dates. Time order holds only if both
                            // sides use one fixed-width format. Example: "10" against "9" gives
                            // less than zero because '1' sorts before '9', so that pair goes to
                            // the next branch.
                            _db2.bllMsg.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            // db2's copy is greater, so it overwrites db1. When the strings
                            // compare equal, no branch runs.
                            _db1.bllMsg.Update(ToMsg, true);
                        }
                    }
                    // Re-saves the db1 row only while its fSyncDate is empty and db1 did not lose.
                    // That holds when db2 had no row (the null test stops ToMsg from being
                    // dereferenced) or when db1's date is at or after db2's. If db2 was newer, db1
                    // was just overwritten with ToMsg, and this check keeps the stale FromMsg from
                    // replacing it. Equal dates pass the >= test, so an unchanged pair is still
                    // re-saved.
                    if (FromMsg.fSyncDate == "" && (ToMsg == null || string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) >= 0)) {
                        // Writes the in-memory FromMsg, read before any update above, back over
                        // db1's own row.
                        _db1.bllMsg.Update(FromMsg, true);
                    }
                }

                // Same pending condition plus the optional clause from tabeName, so this pass can
                // return more db2 rows than pass one's filter would.
                System.Collections.Generic.List<Model.tblMsg> ToMsgs = _db2.bllMsg.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (Model.tblMsg ToMsg in ToMsgs) {
                    // Looks up db1's copy by the same fMsgID. The roles stay as in pass one:
                    // FromMsg is db1, ToMsg is db2.
                    Model.tblMsg FromMsg = _db1.bllMsg.GetModel(ToMsg.fMsgID, true);
                    if (FromMsg == null) {
                        // A db2 row absent from db1 is inserted into db1.
                        _db1.bllMsg.Add(ToMsg, true);
                    } else {
                        // The branch order is identical to pass one, so a given pair of dates
                        // picks the same direction in either pass.
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllMsg.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllMsg.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllMsg.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllMsg.Update(ToMsg, true);
                        }
                    }
                    // Mirror of the pass-one write-back: db2's row is re-saved into db2 when its
                    // fSyncDate is empty and db1 had no row or db2's date is at or after db1's.
                    if (ToMsg.fSyncDate == "" && (FromMsg == null || string.Compare(ToMsg.fSyncLastModifyDate, FromMsg.fSyncLastModifyDate) >= 0)) {
                        _db2.bllMsg.Update(ToMsg, true);
                    }
                }
            } catch {
            }


            // Reached after both passes or after a swallowed exception, with r still empty in both
            // cases.
            return r;
        }

        /// <summary>
        /// Same two-pass merge for tblNodePay, with rows matched on fID in both passes.
        /// </summary>
        public string NodePay_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2) {
            string r = "";
            try {
                // The key passed here is "tblNodePay", the same text as the model type name.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblNodePay");
                if (!tabeName.Equals("")) {
                    tabeName = " or fSyncDate>'" + tabeName + "'";
                }
                System.Collections.Generic.List<Model.tblNodePay> FromMsgs = _db1.bllNodePay.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);

                foreach (Model.tblNodePay FromMsg in FromMsgs) {
                    // fID identifies the row on both sides. Two rows with the same fID in
                    // different databases are treated as one record.
                    Model.tblNodePay ToMsg = _db2.bllNodePay.GetModel(FromMsg.fID, true);
                    if (ToMsg == null) {
                        // Insert-if-missing: the db2 copy starts with db1's modify date, so the
                        // comparisons treat the pair as equal on later runs.
                        _db2.bllNodePay.Add(FromMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllNodePay.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllNodePay.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllNodePay.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllNodePay.Update(ToMsg, true);
                        }
                    }
                    // When both modify dates are empty, none of the branches above wrote anything.
                    // This re-save still runs when fSyncDate is empty, because the equal compare
                    // satisfies >=.
                    if (FromMsg.fSyncDate == "" && (ToMsg == null || string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) >= 0)) {
                        _db1.bllNodePay.Update(FromMsg, true);
                    }
                }

                // The db2 scan starts only after every db1 row is done, so it reads db2 as pass
                // one left it.
                System.Collections.Generic.List<Model.tblNodePay> ToMsgs = _db2.bllNodePay.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (Model.tblNodePay ToMsg in ToMsgs) {
                    Model.tblNodePay FromMsg = _db1.bllNodePay.GetModel(ToMsg.fID, true);
                    if (FromMsg == null) {
                        _db1.bllNodePay.Add(ToMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllNodePay.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllNodePay.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllNodePay.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllNodePay.Update(ToMsg, true);
                        }
                    }
                    if (ToMsg.fSyncDate == "" && (FromMsg == null || string.Compare(ToMsg.fSyncLastModifyDate, FromMsg.fSyncLastModifyDate) >= 0)) {
                        _db2.bllNodePay.Update(ToMsg, true);
                    }
                }
            } catch {
            }


            // Returns the untouched empty r.
            return r;
        }

        /// <summary>
        /// Merges tblOffer rows keyed by fOfferID, following the same two-pass order.
        /// </summary>
        public string Offer_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2) {
            string r = "";
            try {
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblOffer");
                if (!tabeName.Equals("")) {
                    tabeName = " or fSyncDate>'" + tabeName + "'";
                }
                // An empty result leaves the loop body unrun, and pass two still proceeds.
                System.Collections.Generic.List<Model.tblOffer> FromMsgs = _db1.bllOffer.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);

                foreach (Model.tblOffer FromMsg in FromMsgs) {
                    // A db2 lookup that fails by throwing, rather than returning null, ends the
                    // whole method through the catch.
                    Model.tblOffer ToMsg = _db2.bllOffer.GetModel(FromMsg.fOfferID, true);
                    if (ToMsg == null) {
                        _db2.bllOffer.Add(FromMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllOffer.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllOffer.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            // db1's greater string wins here, for example "b" over "a".
                            _db2.bllOffer.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllOffer.Update(ToMsg, true);
                        }
                    }
                    // The null test must stay ahead of the compare, because ToMsg is still null
                    // after the insert above.
                    if (FromMsg.fSyncDate == "" && (ToMsg == null || string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) >= 0)) {
                        _db1.bllOffer.Update(FromMsg, true);
                    }
                }

                // When GetTabeName returned an empty string, the trailing space plus "" leaves
                // this filter equal to pass one's apart from whitespace.
                System.Collections.Generic.List<Model.tblOffer> ToMsgs = _db2.bllOffer.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (Model.tblOffer ToMsg in ToMsgs) {
                    Model.tblOffer FromMsg = _db1.bllOffer.GetModel(ToMsg.fOfferID, true);
                    if (FromMsg == null) {
                        _db1.bllOffer.Add(ToMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllOffer.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllOffer.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllOffer.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllOffer.Update(ToMsg, true);
                        }
                    }
                    if (ToMsg.fSyncDate == "" && (FromMsg == null || string.Compare(ToMsg.fSyncLastModifyDate, FromMsg.fSyncLastModifyDate) >= 0)) {
                        _db2.bllOffer.Update(ToMsg, true);
                    }
                }
            } catch {
            }


            // Every path returns "".
            return r;
        }

        /// <summary>
        /// Same merge for tblPact, matched by fPactID.
        /// </summary>
        public string Pact_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2) {
            string r = "";
            try {
                // Table key "tblPact" feeds only the pass-two clause.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblPact");
                if (!tabeName.Equals("")) {
                    tabeName = " or fSyncDate>'" + tabeName + "'";
                }
                System.Collections.Generic.List<Model.tblPact> FromMsgs = _db1.bllPact.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);

                foreach (Model.tblPact FromMsg in FromMsgs) {
                    // Lookup by fPactID; a null result means insert rather than compare.
                    Model.tblPact ToMsg = _db2.bllPact.GetModel(FromMsg.fPactID, true);
                    if (ToMsg == null) {
                        _db2.bllPact.Add(FromMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPact.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPact.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllPact.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            // db2 wins: db1 receives the whole ToMsg model, not just changed
                            // fields.
                            _db1.bllPact.Update(ToMsg, true);
                        }
                    }
                    if (FromMsg.fSyncDate == "" && (ToMsg == null || string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) >= 0)) {
                        _db1.bllPact.Update(FromMsg, true);
                    }
                }

                // Pass two for tblPact. The extra fSyncDate clause applies to db2 only.
                System.Collections.Generic.List<Model.tblPact> ToMsgs = _db2.bllPact.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (Model.tblPact ToMsg in ToMsgs) {
                    Model.tblPact FromMsg = _db1.bllPact.GetModel(ToMsg.fPactID, true);
                    if (FromMsg == null) {
                        _db1.bllPact.Add(ToMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPact.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPact.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllPact.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPact.Update(ToMsg, true);
                        }
                    }
                    // The db2 re-save depends on ToMsg.fSyncDate being empty, not on whether an
                    // update already ran above.
                    if (ToMsg.fSyncDate == "" && (FromMsg == null || string.Compare(ToMsg.fSyncLastModifyDate, FromMsg.fSyncLastModifyDate) >= 0)) {
                        _db2.bllPact.Update(ToMsg, true);
                    }
                }
            } catch {
            }


            // Empty result, as in every method here.
            return r;
        }

        /// <summary>
        /// Merges tblPactType rows, matched on fPactTypeID.
        /// </summary>
        public string PactType_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2) {
            string r = "";
            try {
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblPactType");
                if (!tabeName.Equals("")) {
                    tabeName = " or fSyncDate>'" + tabeName + "'";
                }
                // Collects db1's pending tblPactType rows into a list first. All later writes
                // happen while iterating that list, not a live query.
                System.Collections.Generic.List<Model.tblPactType> FromMsgs = _db1.bllPactType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);

                foreach (Model.tblPactType FromMsg in FromMsgs) {
                    // Key fPactTypeID.
                    Model.tblPactType ToMsg = _db2.bllPactType.GetModel(FromMsg.fPactTypeID, true);
                    if (ToMsg == null) {
                        _db2.bllPactType.Add(FromMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPactType.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            // Case with db2 date empty and db1 date set: db1 wins regardless of
                            // the string values.
                            _db2.bllPactType.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllPactType.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPactType.Update(ToMsg, true);
                        }
                    }
                    // Reached for every row, including ones just inserted into db2.
                    if (FromMsg.fSyncDate == "" && (ToMsg == null || string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) >= 0)) {
                        _db1.bllPactType.Update(FromMsg, true);
                    }
                }

                // Second scan over db2 with the optional widened filter.
                System.Collections.Generic.List<Model.tblPactType> ToMsgs = _db2.bllPactType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (Model.tblPactType ToMsg in ToMsgs) {
                    // Finds the db1 counterpart; a missing one leads to Add on db1 below.
                    Model.tblPactType FromMsg = _db1.bllPactType.GetModel(ToMsg.fPactTypeID, true);
                    if (FromMsg == null) {
                        _db1.bllPactType.Add(ToMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPactType.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPactType.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllPactType.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPactType.Update(ToMsg, true);
                        }
                    }
                    if (ToMsg.fSyncDate == "" && (FromMsg == null || string.Compare(ToMsg.fSyncLastModifyDate, FromMsg.fSyncLastModifyDate) >= 0)) {
                        _db2.bllPactType.Update(ToMsg, true);
                    }
                }
            } catch {
            }


            // Returns "".
            return r;
        }

        /// <summary>
        /// Same merge for the TblPayDetail model, matched on fID.
        /// </summary>
        public string PayDetail_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2) {
            string r = "";
            try {
                // Table key "TblPayDetail" here begins with an upper-case T, exactly like the
                // model type name.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("TblPayDetail");
                if (!tabeName.Equals("")) {
                    tabeName = " or fSyncDate>'" + tabeName + "'";
                }
                System.Collections.Generic.List<Model.TblPayDetail> FromMsgs = _db1.bllPayDetail.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);

                foreach (Model.TblPayDetail FromMsg in FromMsgs) {
                    // Keyed by fID, as NodePay and Polling are.
                    Model.TblPayDetail ToMsg = _db2.bllPayDetail.GetModel(FromMsg.fID, true);
                    if (ToMsg == null) {
                        _db2.bllPayDetail.Add(FromMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPayDetail.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPayDetail.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            // db1's greater date wins and db2 is overwritten.
                            _db2.bllPayDetail.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPayDetail.Update(ToMsg, true);
                        }
                    }
                    // Re-save of db1's copy under the usual empty-fSyncDate condition.
                    if (FromMsg.fSyncDate == "" && (ToMsg == null || string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) >= 0)) {
                        _db1.bllPayDetail.Update(FromMsg, true);
                    }
                }

                // db2 scan; the order of the returned rows does not affect the outcome, since each
                // row is handled on its own.
                System.Collections.Generic.List<Model.TblPayDetail> ToMsgs = _db2.bllPayDetail.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (Model.TblPayDetail ToMsg in ToMsgs) {
                    Model.TblPayDetail FromMsg = _db1.bllPayDetail.GetModel(ToMsg.fID, true);
                    if (FromMsg == null) {
                        _db1.bllPayDetail.Add(ToMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPayDetail.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPayDetail.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllPayDetail.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPayDetail.Update(ToMsg, true);
                        }
                    }
                    // db2 re-save rule, with operands reversed.
                    if (ToMsg.fSyncDate == "" && (FromMsg == null || string.Compare(ToMsg.fSyncLastModifyDate, FromMsg.fSyncLastModifyDate) >= 0)) {
                        _db2.bllPayDetail.Update(ToMsg, true);
                    }
                }
            } catch {
            }


            // Always the empty string.
            return r;
        }

        /// <summary>
        /// Merges tblPersonWeekList rows, matched on fWeekId.
        /// </summary>
        public string PersonWeekList_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2) {
            string r = "";
            try {
                // Table key "tblPersonWeekList" selects the value for the pass-two clause.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblPersonWeekList");
                if (!tabeName.Equals("")) {
                    tabeName = " or fSyncDate>'" + tabeName + "'";
                }
                System.Collections.Generic.List<Model.tblPersonWeekList> FromMsgs = _db1.bllPersonWeekList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);

                foreach (Model.tblPersonWeekList FromMsg in FromMsgs) {
                    // fWeekId is the match key in both passes.
                    Model.tblPersonWeekList ToMsg = _db2.bllPersonWeekList.GetModel(FromMsg.fWeekId, true);
                    if (ToMsg == null) {
                        _db2.bllPersonWeekList.Add(FromMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPersonWeekList.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPersonWeekList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllPersonWeekList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            // db2 wins on a greater string and its model overwrites db1.
                            _db1.bllPersonWeekList.Update(ToMsg, true);
                        }
                    }
                    // Write-back when db1 is not older.
                    if (FromMsg.fSyncDate == "" && (ToMsg == null || string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) >= 0)) {
                        _db1.bllPersonWeekList.Update(FromMsg, true);
                    }
                }

                // db2 pass for week-list rows.
                System.Collections.Generic.List<Model.tblPersonWeekList> ToMsgs = _db2.bllPersonWeekList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (Model.tblPersonWeekList ToMsg in ToMsgs) {
                    Model.tblPersonWeekList FromMsg = _db1.bllPersonWeekList.GetModel(ToMsg.fWeekId, true);
                    if (FromMsg == null) {
                        _db1.bllPersonWeekList.Add(ToMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPersonWeekList.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPersonWeekList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllPersonWeekList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPersonWeekList.Update(ToMsg, true);
                        }
                    }
                    // db2 write-back when db2 is not older.
                    if (ToMsg.fSyncDate == "" && (FromMsg == null || string.Compare(ToMsg.fSyncLastModifyDate, FromMsg.fSyncLastModifyDate) >= 0)) {
                        _db2.bllPersonWeekList.Update(ToMsg, true);
                    }
                }
            } catch {
            }


            // Returns "".
            return r;
        }

        /// <summary>
        /// Merges tblPersonworkSumList rows, matched on fSumID.
        /// </summary>
        public string PersonworkSumList_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2) {
            string r = "";
            try {
                // The table key is spelled exactly as the model type name, tblPersonworkSumList.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblPersonworkSumList");
                if (!tabeName.Equals("")) {
                    tabeName = " or fSyncDate>'" + tabeName + "'";
                }
                System.Collections.Generic.List<Model.tblPersonworkSumList> FromMsgs = _db1.bllPersonworkSumList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);

                foreach (Model.tblPersonworkSumList FromMsg in FromMsgs) {
                    // fSumID match.
                    Model.tblPersonworkSumList ToMsg = _db2.bllPersonworkSumList.GetModel(FromMsg.fSumID, true);
                    if (ToMsg == null) {
                        _db2.bllPersonworkSumList.Add(FromMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPersonworkSumList.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPersonworkSumList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            // db1 wins on a greater string.
                            _db2.bllPersonworkSumList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPersonworkSumList.Update(ToMsg, true);
                        }
                    }
                    // db1 re-save, skipped when db2 had a greater date.
                    if (FromMsg.fSyncDate == "" && (ToMsg == null || string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) >= 0)) {
                        _db1.bllPersonworkSumList.Update(FromMsg, true);
                    }
                }

                // Pass two for sum-list rows, with the widened filter.
                System.Collections.Generic.List<Model.tblPersonworkSumList> ToMsgs = _db2.bllPersonworkSumList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (Model.tblPersonworkSumList ToMsg in ToMsgs) {
                    Model.tblPersonworkSumList FromMsg = _db1.bllPersonworkSumList.GetModel(ToMsg.fSumID, true);
                    if (FromMsg == null) {
                        _db1.bllPersonworkSumList.Add(ToMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPersonworkSumList.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPersonworkSumList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllPersonworkSumList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPersonworkSumList.Update(ToMsg, true);
                        }
                    }
                    // db2 re-save under the mirrored test.
                    if (ToMsg.fSyncDate == "" && (FromMsg == null || string.Compare(ToMsg.fSyncLastModifyDate, FromMsg.fSyncLastModifyDate) >= 0)) {
                        _db2.bllPersonworkSumList.Update(ToMsg, true);
                    }
                }
            } catch {
            }


            // Returns "".
            return r;
        }

        /// <summary>
        /// Merges tblPersonwrokList rows, spelled as the model type, matched on fPersonID.
        /// </summary>
        public string PersonwrokList_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2) {
            string r = "";
            try {
                // The table key string carries the same spelling as the model type.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblPersonwrokList");
                if (!tabeName.Equals("")) {
                    tabeName = " or fSyncDate>'" + tabeName + "'";
                }
                System.Collections.Generic.List<Model.tblPersonwrokList> FromMsgs = _db1.bllPersonwrokList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);

                foreach (Model.tblPersonwrokList FromMsg in FromMsgs) {
                    // fPersonID is the match key. Each fPersonID is handled as a single row on
                    // each side.
                    Model.tblPersonwrokList ToMsg = _db2.bllPersonwrokList.GetModel(FromMsg.fPersonID, true);
                    if (ToMsg == null) {
                        _db2.bllPersonwrokList.Add(FromMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPersonwrokList.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPersonwrokList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            // db1's copy overwrites db2 when its string is greater.
                            _db2.bllPersonwrokList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPersonwrokList.Update(ToMsg, true);
                        }
                    }
                    // db1 re-save under the empty-fSyncDate rule.
                    if (FromMsg.fSyncDate == "" && (ToMsg == null || string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) >= 0)) {
                        _db1.bllPersonwrokList.Update(FromMsg, true);
                    }
                }

                // db2 pass for this table.
                System.Collections.Generic.List<Model.tblPersonwrokList> ToMsgs = _db2.bllPersonwrokList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (Model.tblPersonwrokList ToMsg in ToMsgs) {
                    Model.tblPersonwrokList FromMsg = _db1.bllPersonwrokList.GetModel(ToMsg.fPersonID, true);
                    if (FromMsg == null) {
                        _db1.bllPersonwrokList.Add(ToMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPersonwrokList.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPersonwrokList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllPersonwrokList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPersonwrokList.Update(ToMsg, true);
                        }
                    }
                    // db2 re-save under the mirrored rule.
                    if (ToMsg.fSyncDate == "" && (FromMsg == null || string.Compare(ToMsg.fSyncLastModifyDate, FromMsg.fSyncLastModifyDate) >= 0)) {
                        _db2.bllPersonwrokList.Update(ToMsg, true);
                    }
                }
            } catch {
            }


            // Returns "".
            return r;
        }

        /// <summary>
        /// Merges tblPolling rows, matched on fID.
        /// </summary>
        public string Polling_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2) {
            string r = "";
            try {
                // The table key "tblPolling" supplies the optional pass-two filter value.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblPolling");
                if (!tabeName.Equals("")) {
                    tabeName = " or fSyncDate>'" + tabeName + "'";
                }
                System.Collections.Generic.List<Model.tblPolling> FromMsgs = _db1.bllPolling.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);

                foreach (Model.tblPolling FromMsg in FromMsgs) {
                    // fID lookup in db2.
                    Model.tblPolling ToMsg = _db2.bllPolling.GetModel(FromMsg.fID, true);
                    if (ToMsg == null) {
                        _db2.bllPolling.Add(FromMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPolling.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPolling.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllPolling.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            // db2 wins and overwrites db1.
                            _db1.bllPolling.Update(ToMsg, true);
                        }
                    }
                    // db1 re-save check.
                    if (FromMsg.fSyncDate == "" && (ToMsg == null || string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) >= 0)) {
                        _db1.bllPolling.Update(FromMsg, true);
                    }
                }

                // Pass two for polling rows.
                System.Collections.Generic.List<Model.tblPolling> ToMsgs = _db2.bllPolling.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (Model.tblPolling ToMsg in ToMsgs) {
                    Model.tblPolling FromMsg = _db1.bllPolling.GetModel(ToMsg.fID, true);
                    if (FromMsg == null) {
                        _db1.bllPolling.Add(ToMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPolling.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPolling.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllPolling.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPolling.Update(ToMsg, true);
                        }
                    }
                    // db2 re-save check.
                    if (ToMsg.fSyncDate == "" && (FromMsg == null || string.Compare(ToMsg.fSyncLastModifyDate, FromMsg.fSyncLastModifyDate) >= 0)) {
                        _db2.bllPolling.Update(ToMsg, true);
                    }
                }
            } catch {
            }


            // Returns "".
            return r;
        }

        /// <summary>
        /// Merges tblPriceList rows, matched on fPriceListID.
        /// </summary>
        public string PriceList_SyncData(BELVATRA.BLL.RemoteDB.serverDB _db1, BELVATRA.BLL.RemoteDB.serverDB _db2) {
            string r = "";
            try {
                // The table key "tblPriceList" feeds the pass-two clause.
                string tabeName = _db1.bllIMmsgMgr.GetTabeName("tblPriceList");
                if (!tabeName.Equals("")) {
                    tabeName = " or fSyncDate>'" + tabeName + "'";
                }
                System.Collections.Generic.List<Model.tblPriceList> FromMsgs = _db1.bllPriceList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);

                foreach (Model.tblPriceList FromMsg in FromMsgs) {
                    // fPriceListID match in db2.
                    Model.tblPriceList ToMsg = _db2.bllPriceList.GetModel(FromMsg.fPriceListID, true);
                    if (ToMsg == null) {
                        _db2.bllPriceList.Add(FromMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPriceList.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPriceList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            // db1 wins when its modify-date string is greater.
                            _db2.bllPriceList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPriceList.Update(ToMsg, true);
                        }
                    }
                    // db1 re-save when db1 is not older.
                    if (FromMsg.fSyncDate == "" && (ToMsg == null || string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) >= 0)) {
                        _db1.bllPriceList.Update(FromMsg, true);
                    }
                }

                // Pass two for price-list rows.
                System.Collections.Generic.List<Model.tblPriceList> ToMsgs = _db2.bllPriceList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + tabeName, true);
                foreach (Model.tblPriceList ToMsg in ToMsgs) {
                    Model.tblPriceList FromMsg = _db1.bllPriceList.GetModel(ToMsg.fPriceListID, true);
                    if (FromMsg == null) {
                        _db1.bllPriceList.Add(ToMsg, true);
                    } else {
                        if (FromMsg.fSyncLastModifyDate == "" && ToMsg.fSyncLastModifyDate != "") {
                            _db1.bllPriceList.Update(ToMsg, true);
                        } else if (FromMsg.fSyncLastModifyDate != "" && ToMsg.fSyncLastModifyDate == "") {
                            _db2.bllPriceList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) > 0) {
                            _db2.bllPriceList.Update(FromMsg, true);
                        } else if (string.Compare(FromMsg.fSyncLastModifyDate, ToMsg.fSyncLastModifyDate) < 0) {
                            _db1.bllPriceList.Update(ToMsg, true);
                        }
                    }
                    // db2 re-save when db2 is not older.
                    if (ToMsg.fSyncDate == "" && (FromMsg == null || string.Compare(ToMsg.fSyncLastModifyDate, FromMsg.fSyncLastModifyDate) >= 0)) {
                        _db2.bllPriceList.Update(ToMsg, true);
                    }
                }
            } catch {
            }


            // Returns the empty r after both passes or a swallowed exception.
            return r;
        }
    }
}
