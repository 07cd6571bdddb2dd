/*
 * Keeps several project tables in step between two databases, each reached through a serverDB
 * object whose bll members read, add and update rows. Each method runs two passes for its table.
 * First it takes _db1 rows modified at or after their last sync, or never synced, and looks each
 * one up by key on _db2. It then copies whichever side has the later-sorting fSyncLastModifyDate
 * over the other. The second pass does the same from _db2 to _db1, and its _db2 query is widened
 * with a cutoff read from _db1's bllIMmsgMgr. The second pass has to come after the first, because
 * its lookups on _db1 see what the first pass wrote.
 */
using System;
using System.Collections.Generic;
using BELVATRA.BLL;
using BELVATRA.BLL.RemoteDB;
namespace BELVATRA.BLL.Sys
{
    using BELVATRA.Model;
    public partial class clsSync
    {
        /// <summary>
        /// Synchronises tblPrjItemGoods rows, matched by fPrjItemGoodsID. A null _db1 or _db2
        /// throws inside the try and comes back only as the returned message. Nothing here undoes
        /// earlier writes when a later call fails, so a message can follow a partial copy.
        /// </summary>
        public string PrjItemGoods_SyncData(serverDB _db1, serverDB _db2)
        {
            // ret stays empty unless an error occurs, in which case it holds the error message.
            string ret = "";
            try
            {
                // The value stored for this table name acts only as a cutoff on fSyncDate in the
                // second query. An empty result leaves that query with just its base condition.
                string strDate = _db1.bllIMmsgMgr.GetTabeName("tblPrjItemGoods");
                if (!strDate.Equals(""))
                {
                    // Doubling single quotes keeps the value inside the SQL string literal. For a
                    // stored value V this gives " or fSyncDate>'V'", which widens the _db2 query
                    // to rows synced after V.
                    strDate = " or fSyncDate>'" + strDate.Replace("'", "''") + "'";
                }

                // Selects _db1 rows whose last modification is at or after their last sync, or
                // that have no sync date at all. Because the test is >=, a row modified at the
                // same moment it was synced is picked up again.
                List<tblPrjItemGoods> list1 = _db1.bllPrjItemGoods.GetModelList(
                   "fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblPrjItemGoods item in list1)
                {
                    // A null tmp means _db2 has no row with this key.
                    tblPrjItemGoods tmp = _db2.bllPrjItemGoods.GetModel(item.fPrjItemGoodsID, true);
                    if (tmp == null)
                    {
                        // The missing row is added to _db2 as read from _db1. Since tmp is null,
                        // the write-back check below can still fire for it.
                        _db2.bllPrjItemGoods.Add(item, true);
                    }
                    else if (item.fSyncLastModifyDate == "" && tmp.fSyncLastModifyDate != "")
                    {
                        // An empty modify date on _db1 against a set one on _db2 makes _db2 the
                        // winner. It is handled before string.Compare, so an empty date is never
                        // ranked by the string comparison.
                        _db1.bllPrjItemGoods.Update(tmp, true);
                    }
                    else if (item.fSyncLastModifyDate != "" && tmp.fSyncLastModifyDate == "")
                    {
                        // The reverse case: _db1's set date beats _db2's empty one. For an
                        // ordinary non-empty date, Compare(item, "") is then positive, so the
                        // write-back below also runs if item has no fSyncDate.
                        _db2.bllPrjItemGoods.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) > 0))
                    {
                        // Dates are compared as strings, so the newer row wins only when the
                        // stored format sorts in time order, such as a fixed-width year-first
                        // timestamp. Example: item "B" against tmp "A" gives a positive result,
                        // and _db2 receives _db1's row.
                        _db2.bllPrjItemGoods.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) < 0))
                    {
                        // A negative result means _db2's row sorts later and replaces _db1's.
                        // Equal dates match no branch, and neither side is copied.
                        _db1.bllPrjItemGoods.Update(tmp, true);
                    }
                    // This runs after the conflict branches, not as an alternative to them. A row
                    // on _db1 that has never had a sync date is written back to _db1 from the
                    // object read at the start of the loop, unless _db2's row has just replaced it.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db1.bllPrjItemGoods.Update(item, true);
                }


                // Unlike the first query, this one appends the cutoff fragment, so it also returns
                // _db2 rows synced after the stored value even if they were not modified since. It
                // runs only after every list1 row has been handled.
                List<tblPrjItemGoods> list2 = _db2.bllPrjItemGoods.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strDate, true);
                foreach (tblPrjItemGoods item in list2)
                {
                    // Roles swap from here on: item comes from _db2 and tmp from _db1, so every
                    // branch writes in the opposite direction to the first pass.
                    tblPrjItemGoods tmp = _db1.bllPrjItemGoods.GetModel(item.fPrjItemGoodsID, true);
                    if (tmp == null)
                    {
                        // A _db2 row with no match on _db1 is inserted there.
                        _db1.bllPrjItemGoods.Add(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate == "" && item.fSyncLastModifyDate != "")
                    {
                        // tmp is tested first now, but the rule is the same: the side with an
                        // empty modify date loses to the side with a set one.
                        _db1.bllPrjItemGoods.Update(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate != "" && item.fSyncLastModifyDate == "")
                    {
                        // _db1's set date beats an empty one on _db2, so _db1's copy goes back to
                        // _db2.
                        _db2.bllPrjItemGoods.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) > 0))
                    {
                        // Compare takes tmp first here, so a positive result means _db1's row
                        // sorts later. For tmp "B" and item "A", _db2 is overwritten with _db1's
                        // row.
                        _db2.bllPrjItemGoods.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) < 0))
                    {
                        // _db2's row sorts later, so _db1 takes it.
                        _db1.bllPrjItemGoods.Update(item, true);
                    }
                    // This mirrors the first pass: a _db2 row with no sync date is written back to
                    // _db2, unless _db1's row has just replaced it.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db2.bllPrjItemGoods.Update(item, true);
                }
            }
            catch (Exception ex) { ret = ex.Message; }
            // The returned text is empty on success and holds the error message on failure.
            return ret;
        }

        /// <summary>
        /// Runs the same two-pass exchange as PrjItemGoods_SyncData for tblPrjItemWork rows keyed
        /// by fPrjItemWorkID. Both passes share one try block, so an exception in the _db1-to-_db2
        /// pass skips the reverse pass entirely.
        /// </summary>
        public string PrjItemWork_SyncData(serverDB _db1, serverDB _db2)
        {
            // Only the catch below ever sets this.
            string ret = "";
            try
            {
                string strDate = _db1.bllIMmsgMgr.GetTabeName("tblPrjItemWork");
                // An empty cutoff adds nothing to the second query; any other value becomes one
                // extra OR condition.
                if (!strDate.Equals(""))
                {
                    strDate = " or fSyncDate>'" + strDate.Replace("'", "''") + "'";
                }
                // This base filter is the same one used for every table in this class.
                List<tblPrjItemWork> list1 = _db1.bllPrjItemWork.GetModelList(
                   "fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblPrjItemWork item in list1)
                {
                    // A key present on _db1 but absent on _db2 gives a null tmp, which leads to
                    // the Add and still allows the write-back.
                    tblPrjItemWork tmp = _db2.bllPrjItemWork.GetModel(item.fPrjItemWorkID, true);
                    if (tmp == null)
                    {
                        _db2.bllPrjItemWork.Add(item, true);
                    }
                    else if (item.fSyncLastModifyDate == "" && tmp.fSyncLastModifyDate != "")
                    {
                        _db1.bllPrjItemWork.Update(tmp, true);
                    }
                    else if (item.fSyncLastModifyDate != "" && tmp.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjItemWork.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) > 0))
                    {
                        // Example: item "B" and tmp "A" send item to _db2. The write-back check
                        // then sees Compare >= 0 and, if item has no fSyncDate, updates _db1 as
                        // well.
                        _db2.bllPrjItemWork.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) < 0))
                    {
                        // Here _db2 is newer. Because Compare is negative, the write-back below is
                        // skipped.
                        _db1.bllPrjItemWork.Update(tmp, true);
                    }
                    // This write-back runs unless _db2's row has just replaced the _db1 row.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db1.bllPrjItemWork.Update(item, true);
                }


                // The cutoff fragment starts with " or ", so it extends the base OR list. With an
                // empty cutoff, the trailing space in the base string is harmless.
                List<tblPrjItemWork> list2 = _db2.bllPrjItemWork.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strDate, true);
                foreach (tblPrjItemWork item in list2)
                {
                    // This read of _db1 happens after the first pass, so rows added or updated
                    // there are already visible.
                    tblPrjItemWork tmp = _db1.bllPrjItemWork.GetModel(item.fPrjItemWorkID, true);
                    if (tmp == null)
                    {
                        _db1.bllPrjItemWork.Add(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate == "" && item.fSyncLastModifyDate != "")
                    {
                        _db1.bllPrjItemWork.Update(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate != "" && item.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjItemWork.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) > 0))
                    {
                        _db2.bllPrjItemWork.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllPrjItemWork.Update(item, true);
                    }
                    // With item from _db2, Compare >= 0 means _db1's row did not replace it. A
                    // never-synced _db2 row is then rewritten on _db2.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db2.bllPrjItemWork.Update(item, true);
                }
            }
            catch (Exception ex) { ret = ex.Message; }
            // Either an empty string or the message of the exception that stopped the passes.
            return ret;
        }

        /// <summary>
        /// Exchanges tblPrjMoney rows keyed by fPrjMoneyID in the same order as the other methods:
        /// _db1 to _db2 first, then _db2 to _db1.
        /// </summary>
        public string PrjMoney_SyncData(serverDB _db1, serverDB _db2)
        {
            string ret = "";
            try
            {
                // The cutoff is read from _db1 even though it only filters the _db2 query.
                string strDate = _db1.bllIMmsgMgr.GetTabeName("tblPrjMoney");
                if (!strDate.Equals(""))
                {
                    strDate = " or fSyncDate>'" + strDate.Replace("'", "''") + "'";
                }
                // The _db1 query never carries the cutoff, so on _db1 only rows modified since
                // their sync, or never synced, are visited.
                List<tblPrjMoney> list1 = _db1.bllPrjMoney.GetModelList(
                   "fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblPrjMoney item in list1)
                {
                    tblPrjMoney tmp = _db2.bllPrjMoney.GetModel(item.fPrjMoneyID, true);
                    if (tmp == null)
                    {
                        // New on _db2: the whole _db1 object is added under the same fPrjMoneyID.
                        _db2.bllPrjMoney.Add(item, true);
                    }
                    else if (item.fSyncLastModifyDate == "" && tmp.fSyncLastModifyDate != "")
                    {
                        _db1.bllPrjMoney.Update(tmp, true);
                    }
                    else if (item.fSyncLastModifyDate != "" && tmp.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjMoney.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) > 0))
                    {
                        _db2.bllPrjMoney.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllPrjMoney.Update(tmp, true);
                    }
                    // Example: an item with fSyncDate "" whose tmp was null passes this check
                    // right after the Add, so _db1 also gets an Update with the same object.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db1.bllPrjMoney.Update(item, true);
                }


                // Example: with cutoff V the filter reads "fSyncLastModifyDate >= fSyncDate or
                // fSyncDate is null  or fSyncDate>'V'", with the double space coming from the two
                // concatenated pieces.
                List<tblPrjMoney> list2 = _db2.bllPrjMoney.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strDate, true);
                foreach (tblPrjMoney item in list2)
                {
                    tblPrjMoney tmp = _db1.bllPrjMoney.GetModel(item.fPrjMoneyID, true);
                    if (tmp == null)
                    {
                        _db1.bllPrjMoney.Add(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate == "" && item.fSyncLastModifyDate != "")
                    {
                        _db1.bllPrjMoney.Update(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate != "" && item.fSyncLastModifyDate == "")
                    {
                        // _db2's modify date is empty while _db1's is set, so _db1's copy is
                        // pushed back to _db2.
                        _db2.bllPrjMoney.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) > 0))
                    {
                        _db2.bllPrjMoney.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllPrjMoney.Update(item, true);
                    }
                    // Skipped when tmp's date sorts later, because in that case _db2 has just
                    // received tmp's row.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db2.bllPrjMoney.Update(item, true);
                }
            }
            catch (Exception ex) { ret = ex.Message; }
            // Callers tell success from failure by checking whether this string is empty.
            return ret;
        }

        /// <summary>
        /// Synchronises tblPrjOtherCharge rows, matched by fID rather than a table-specific ID
        /// field.
        /// </summary>
        public string PrjOtherCharge_SyncData(serverDB _db1, serverDB _db2)
        {
            string ret = "";
            try
            {
                string strDate = _db1.bllIMmsgMgr.GetTabeName("tblPrjOtherCharge");
                if (!strDate.Equals(""))
                {
                    // Doubling the quotes stops a value containing ' from ending the SQL literal
                    // early.
                    strDate = " or fSyncDate>'" + strDate.Replace("'", "''") + "'";
                }
                List<tblPrjOtherCharge> list1 = _db1.bllPrjOtherCharge.GetModelList(
                   "fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblPrjOtherCharge item in list1)
                {
                    // The same fID is used for the reverse lookup on _db1 in the second pass.
                    tblPrjOtherCharge tmp = _db2.bllPrjOtherCharge.GetModel(item.fID, true);
                    if (tmp == null)
                    {
                        _db2.bllPrjOtherCharge.Add(item, true);
                    }
                    else if (item.fSyncLastModifyDate == "" && tmp.fSyncLastModifyDate != "")
                    {
                        // An empty modify date on _db1 loses to _db2's set one.
                        _db1.bllPrjOtherCharge.Update(tmp, true);
                    }
                    else if (item.fSyncLastModifyDate != "" && tmp.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjOtherCharge.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) > 0))
                    {
                        // A later-sorting _db1 date wins. Equal dates match no branch, so both
                        // rows stay as they are apart from the write-back.
                        _db2.bllPrjOtherCharge.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllPrjOtherCharge.Update(tmp, true);
                    }
                    // The _db1 object read at the start of the loop is written back to _db1 when
                    // it has no fSyncDate and was not overridden by _db2.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db1.bllPrjOtherCharge.Update(item, true);
                }


                // Rows the first pass added or updated on _db2 can be visited again here if they
                // meet this filter.
                List<tblPrjOtherCharge> list2 = _db2.bllPrjOtherCharge.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strDate, true);
                foreach (tblPrjOtherCharge item in list2)
                {
                    tblPrjOtherCharge tmp = _db1.bllPrjOtherCharge.GetModel(item.fID, true);
                    if (tmp == null)
                    {
                        _db1.bllPrjOtherCharge.Add(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate == "" && item.fSyncLastModifyDate != "")
                    {
                        _db1.bllPrjOtherCharge.Update(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate != "" && item.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjOtherCharge.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) > 0))
                    {
                        // tmp from _db1 sorts later, so _db2 is overwritten with it.
                        _db2.bllPrjOtherCharge.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllPrjOtherCharge.Update(item, true);
                    }
                    // Mirrors the first-pass write-back, but targets _db2 and uses _db2's own row.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db2.bllPrjOtherCharge.Update(item, true);
                }
            }
            catch (Exception ex) { ret = ex.Message; }
            return ret;
        }

        // prj price list
        public string PrjPriceList_SyncData(serverDB _db1, serverDB _db2)
        {
            // Two-pass exchange for tblPrjPriceList rows keyed by fPrjPriceListID, with the same
            // winner rules as the methods above.
            string ret = "";
            try
            {
                string strDate = _db1.bllIMmsgMgr.GetTabeName("tblPrjPriceList");
                if (!strDate.Equals(""))
                {
                    strDate = " or fSyncDate>'" + strDate.Replace("'", "''") + "'";
                }
                // Rows already synced and not modified since are skipped, so a run only touches
                // changed or never-synced rows on _db1.
                List<tblPrjPriceList> list1 = _db1.bllPrjPriceList.GetModelList(
                   "fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblPrjPriceList item in list1)
                {
                    tblPrjPriceList tmp = _db2.bllPrjPriceList.GetModel(item.fPrjPriceListID, true);
                    if (tmp == null)
                    {
                        // Added to _db2 only when the key lookup there found nothing.
                        _db2.bllPrjPriceList.Add(item, true);
                    }
                    else if (item.fSyncLastModifyDate == "" && tmp.fSyncLastModifyDate != "")
                    {
                        _db1.bllPrjPriceList.Update(tmp, true);
                    }
                    else if (item.fSyncLastModifyDate != "" && tmp.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjPriceList.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) > 0))
                    {
                        // Example: item "B" against tmp "A" is positive and _db2 is updated. Item
                        // "A" against tmp "B" is negative and falls to the next branch.
                        _db2.bllPrjPriceList.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllPrjPriceList.Update(tmp, true);
                    }
                    // For tmp null or a non-older item, a never-synced _db1 row is written to _db1
                    // again.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db1.bllPrjPriceList.Update(item, true);
                }


                // Built after list1 has been fully processed, so it queries _db2 as the first pass
                // left it.
                List<tblPrjPriceList> list2 = _db2.bllPrjPriceList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strDate, true);
                foreach (tblPrjPriceList item in list2)
                {
                    // Key lookup in the reverse direction; a null result means _db1 lacks the row.
                    tblPrjPriceList tmp = _db1.bllPrjPriceList.GetModel(item.fPrjPriceListID, true);
                    if (tmp == null)
                    {
                        _db1.bllPrjPriceList.Add(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate == "" && item.fSyncLastModifyDate != "")
                    {
                        _db1.bllPrjPriceList.Update(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate != "" && item.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjPriceList.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) > 0))
                    {
                        // _db1's row sorts later than _db2's, so _db1's version is written to
                        // _db2.
                        _db2.bllPrjPriceList.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllPrjPriceList.Update(item, true);
                    }
                    // A _db2 row just added to _db1 (tmp null) is also rewritten on _db2 when it
                    // has no fSyncDate.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db2.bllPrjPriceList.Update(item, true);
                }
            }
            catch (Exception ex) { ret = ex.Message; }
            return ret;
        }
        // prj quote
        public string PrjQuote_SyncData(serverDB _db1, serverDB _db2)
        {
            // Status for tblPrjQuote, keyed by fPrjQuoteID.
            string ret = "";
            try
            {
                // Read once per call, before either pass starts.
                string strDate = _db1.bllIMmsgMgr.GetTabeName("tblPrjQuote");
                if (!strDate.Equals(""))
                {
                    strDate = " or fSyncDate>'" + strDate.Replace("'", "''") + "'";
                }
                List<tblPrjQuote> list1 = _db1.bllPrjQuote.GetModelList(
                   "fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblPrjQuote item in list1)
                {
                    // Lookup on _db2 by fPrjQuoteID; null leads to the Add below.
                    tblPrjQuote tmp = _db2.bllPrjQuote.GetModel(item.fPrjQuoteID, true);
                    if (tmp == null)
                    {
                        _db2.bllPrjQuote.Add(item, true);
                    }
                    else if (item.fSyncLastModifyDate == "" && tmp.fSyncLastModifyDate != "")
                    {
                        // _db2 has a modify date where _db1 has none, so _db1 is overwritten with
                        // _db2's row.
                        _db1.bllPrjQuote.Update(tmp, true);
                    }
                    else if (item.fSyncLastModifyDate != "" && tmp.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjQuote.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) > 0))
                    {
                        // _db1's row sorts later, so it replaces _db2's row.
                        _db2.bllPrjQuote.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllPrjQuote.Update(tmp, true);
                    }
                    // Runs even after the Add or the _db2 update above, so a never-synced row can
                    // be written to both databases in one iteration.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db1.bllPrjQuote.Update(item, true);
                }


                // Picks up _db2 rows changed since their sync or never synced, plus any synced
                // after the cutoff.
                List<tblPrjQuote> list2 = _db2.bllPrjQuote.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strDate, true);
                foreach (tblPrjQuote item in list2)
                {
                    // tmp now comes from _db1 and may already hold values copied in the first
                    // pass.
                    tblPrjQuote tmp = _db1.bllPrjQuote.GetModel(item.fPrjQuoteID, true);
                    if (tmp == null)
                    {
                        _db1.bllPrjQuote.Add(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate == "" && item.fSyncLastModifyDate != "")
                    {
                        _db1.bllPrjQuote.Update(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate != "" && item.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjQuote.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) > 0))
                    {
                        // A positive Compare here means _db1 sorts later, so _db2 takes tmp.
                        _db2.bllPrjQuote.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllPrjQuote.Update(item, true);
                    }
                    // A negative Compare means _db1 has just overwritten this row, so the
                    // write-back is skipped.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db2.bllPrjQuote.Update(item, true);
                }
            }
            catch (Exception ex) { ret = ex.Message; }
            return ret;
        }

        // prj suppervise
        public string PrjSupervise_SyncData(serverDB _db1, serverDB _db2)
        {
            // Starts tblPrjSupervise synchronisation, keyed by fPrjSuperviseID; the string changes
            // only in the catch.
            string ret = "";
            try
            {
                // Uses "tblPrjSupervise" as the lookup name, which has to match the name the
                // cutoff was stored under.
                string strDate = _db1.bllIMmsgMgr.GetTabeName("tblPrjSupervise");
                if (!strDate.Equals(""))
                {
                    strDate = " or fSyncDate>'" + strDate.Replace("'", "''") + "'";
                }
                List<tblPrjSupervise> list1 = _db1.bllPrjSupervise.GetModelList(
                   "fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblPrjSupervise item in list1)
                {
                    // The matching _db2 row, or null if _db2 lacks this fPrjSuperviseID.
                    tblPrjSupervise tmp = _db2.bllPrjSupervise.GetModel(item.fPrjSuperviseID, true);
                    if (tmp == null)
                    {
                        _db2.bllPrjSupervise.Add(item, true);
                    }
                    else if (item.fSyncLastModifyDate == "" && tmp.fSyncLastModifyDate != "")
                    {
                        // Empty on _db1 and set on _db2: _db2's version replaces _db1's.
                        _db1.bllPrjSupervise.Update(tmp, true);
                    }
                    else if (item.fSyncLastModifyDate != "" && tmp.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjSupervise.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) > 0))
                    {
                        // _db1's later-sorting row goes to _db2.
                        _db2.bllPrjSupervise.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllPrjSupervise.Update(tmp, true);
                    }
                    // Rewrites the _db1 row when it has no sync date and _db1 kept or won the
                    // comparison.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db1.bllPrjSupervise.Update(item, true);
                }


                // The reverse pass also receives rows that the first pass pushed into _db2.
                List<tblPrjSupervise> list2 = _db2.bllPrjSupervise.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strDate, true);
                foreach (tblPrjSupervise item in list2)
                {
                    // Reverse lookup of the _db2 row's key on _db1.
                    tblPrjSupervise tmp = _db1.bllPrjSupervise.GetModel(item.fPrjSuperviseID, true);
                    if (tmp == null)
                    {
                        _db1.bllPrjSupervise.Add(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate == "" && item.fSyncLastModifyDate != "")
                    {
                        _db1.bllPrjSupervise.Update(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate != "" && item.fSyncLastModifyDate == "")
                    {
                        _db2.bllPrjSupervise.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) > 0))
                    {
                        // _db1 sorts later, so _db1's row is copied to _db2.
                        _db2.bllPrjSupervise.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllPrjSupervise.Update(item, true);
                    }
                    // Skipped when _db1's row sorts later, since _db2 was just overwritten in that
                    // case.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db2.bllPrjSupervise.Update(item, true);
                }
            }
            catch (Exception ex) { ret = ex.Message; }
            return ret;
        }

        // pro level
        public string ProLevel_SyncData(serverDB _db1, serverDB _db2)
        {
            // Synchronises TblProLevel rows keyed by fID; the model type and the lookup name both
            // use the capitalised form TblProLevel.
            string ret = "";
            try
            {
                string strDate = _db1.bllIMmsgMgr.GetTabeName("TblProLevel");
                if (!strDate.Equals(""))
                {
                    strDate = " or fSyncDate>'" + strDate.Replace("'", "''") + "'";
                }
                // Only _db1 rows changed since their last sync, or never synced, enter the first
                // pass.
                List<TblProLevel> list1 = _db1.bllProLevel.GetModelList(
                   "fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (TblProLevel item in list1)
                {
                    // Key lookup on _db2 by fID; the Add follows when it finds nothing.
                    TblProLevel tmp = _db2.bllProLevel.GetModel(item.fID, true);
                    if (tmp == null)
                    {
                        _db2.bllProLevel.Add(item, true);
                    }
                    else if (item.fSyncLastModifyDate == "" && tmp.fSyncLastModifyDate != "")
                    {
                        _db1.bllProLevel.Update(tmp, true);
                    }
                    else if (item.fSyncLastModifyDate != "" && tmp.fSyncLastModifyDate == "")
                    {
                        // _db1 has a modify date where _db2 has none, so _db2 is updated from
                        // _db1.
                        _db2.bllProLevel.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) > 0))
                    {
                        _db2.bllProLevel.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) < 0))
                    {
                        // _db2's row sorts later, so _db1 takes it and the write-back below is
                        // skipped.
                        _db1.bllProLevel.Update(tmp, true);
                    }
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db1.bllProLevel.Update(item, true);
                }


                // Widened by the cutoff, so _db2 rows synced after the stored value are also
                // revisited.
                List<TblProLevel> list2 = _db2.bllProLevel.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strDate, true);
                foreach (TblProLevel item in list2)
                {
                    TblProLevel tmp = _db1.bllProLevel.GetModel(item.fID, true);
                    if (tmp == null)
                    {
                        // _db2 row unknown on _db1, so it is inserted there.
                        _db1.bllProLevel.Add(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate == "" && item.fSyncLastModifyDate != "")
                    {
                        _db1.bllProLevel.Update(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate != "" && item.fSyncLastModifyDate == "")
                    {
                        _db2.bllProLevel.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) > 0))
                    {
                        _db2.bllProLevel.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) < 0))
                    {
                        // _db2 sorts later, so _db1 is updated from _db2.
                        _db1.bllProLevel.Update(item, true);
                    }
                    // A never-synced _db2 row is rewritten on _db2 unless _db1's row sorted later.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db2.bllProLevel.Update(item, true);
                }
            }
            catch (Exception ex) { ret = ex.Message; }
            return ret;
        }

        // pro tclist
        public string ProTCList_SyncData(serverDB _db1, serverDB _db2)
        {
            // Exchanges tblProTCList rows keyed by fID, first _db1 to _db2, then back.
            string ret = "";
            try
            {
                // The cutoff comes from _db1 for the tblProTCList name and affects only the second
                // query.
                string strDate = _db1.bllIMmsgMgr.GetTabeName("tblProTCList");
                if (!strDate.Equals(""))
                {
                    strDate = " or fSyncDate>'" + strDate.Replace("'", "''") + "'";
                }
                List<tblProTCList> list1 = _db1.bllProTCList.GetModelList(
                   "fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblProTCList item in list1)
                {
                    // A null tmp means the row exists only on _db1 so far.
                    tblProTCList tmp = _db2.bllProTCList.GetModel(item.fID, true);
                    if (tmp == null)
                    {
                        _db2.bllProTCList.Add(item, true);
                    }
                    else if (item.fSyncLastModifyDate == "" && tmp.fSyncLastModifyDate != "")
                    {
                        // _db1 has an empty modify date and _db2 a set one, so _db2's row replaces
                        // _db1's.
                        _db1.bllProTCList.Update(tmp, true);
                    }
                    else if (item.fSyncLastModifyDate != "" && tmp.fSyncLastModifyDate == "")
                    {
                        _db2.bllProTCList.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) > 0))
                    {
                        // Example: item "B" against tmp "A" is positive, so _db2 gets item. Equal
                        // strings fall through to the write-back check only.
                        _db2.bllProTCList.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllProTCList.Update(tmp, true);
                    }
                    // A non-negative comparison, or a null tmp, lets a never-synced _db1 row be
                    // rewritten on _db1.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db1.bllProTCList.Update(item, true);
                }


                // Unlike list1, this filter includes the cutoff condition when one is stored.
                List<tblProTCList> list2 = _db2.bllProTCList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strDate, true);
                foreach (tblProTCList item in list2)
                {
                    // The _db1 row that matches the _db2 row's fID, as the first pass left it.
                    tblProTCList tmp = _db1.bllProTCList.GetModel(item.fID, true);
                    if (tmp == null)
                    {
                        _db1.bllProTCList.Add(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate == "" && item.fSyncLastModifyDate != "")
                    {
                        _db1.bllProTCList.Update(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate != "" && item.fSyncLastModifyDate == "")
                    {
                        // _db1's modify date is set and _db2's empty, so _db2 is overwritten with
                        // _db1's row.
                        _db2.bllProTCList.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) > 0))
                    {
                        _db2.bllProTCList.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) < 0))
                    {
                        // _db2's row is newer by string order, so _db1 is updated from it.
                        _db1.bllProTCList.Update(item, true);
                    }
                    // The same write-back as in the first pass, targeting _db2.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db2.bllProTCList.Update(item, true);
                }
            }
            catch (Exception ex) { ret = ex.Message; }
            return ret;
        }

        //prj ticheng
        public string ProTiChengList_SyncData(serverDB _db1, serverDB _db2)
        {
            // Synchronises tblProTiChengList rows keyed by fID with the same two passes and winner
            // rules.
            string ret = "";
            try
            {
                // Any quote in the stored value is doubled below before it enters the filter text.
                string strDate = _db1.bllIMmsgMgr.GetTabeName("tblProTiChengList");
                if (!strDate.Equals(""))
                {
                    strDate = " or fSyncDate>'" + strDate.Replace("'", "''") + "'";
                }
                // First-pass candidates on _db1: modified since last sync, or never synced.
                List<tblProTiChengList> list1 = _db1.bllProTiChengList.GetModelList(
                   "fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblProTiChengList item in list1)
                {
                    // Looks up the same fID on _db2.
                    tblProTiChengList tmp = _db2.bllProTiChengList.GetModel(item.fID, true);
                    if (tmp == null)
                    {
                        // Copies the _db1 row into _db2 when _db2 has no row with this fID.
                        _db2.bllProTiChengList.Add(item, true);
                    }
                    else if (item.fSyncLastModifyDate == "" && tmp.fSyncLastModifyDate != "")
                    {
                        _db1.bllProTiChengList.Update(tmp, true);
                    }
                    else if (item.fSyncLastModifyDate != "" && tmp.fSyncLastModifyDate == "")
                    {
                        _db2.bllProTiChengList.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) > 0))
                    {
                        // _db1's row sorts later than _db2's, so _db2 is overwritten.
                        _db2.bllProTiChengList.Update(item, true);
                    }
                    else if ((string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllProTiChengList.Update(tmp, true);
                    }
                    // For a null tmp or a non-negative comparison, a never-synced _db1 row is
                    // written to _db1 again.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db1.bllProTiChengList.Update(item, true);
                }


                // Second-pass candidates on _db2, including rows synced after the cutoff when one
                // is stored.
                List<tblProTiChengList> list2 = _db2.bllProTiChengList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strDate, true);
                foreach (tblProTiChengList item in list2)
                {
                    // The _db1 counterpart, which may already include writes made by the first
                    // pass.
                    tblProTiChengList tmp = _db1.bllProTiChengList.GetModel(item.fID, true);
                    if (tmp == null)
                    {
                        // Inserts the _db2 row into _db1 when no row there has the same fID.
                        _db1.bllProTiChengList.Add(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate == "" && item.fSyncLastModifyDate != "")
                    {
                        _db1.bllProTiChengList.Update(item, true);
                    }
                    else if (tmp.fSyncLastModifyDate != "" && item.fSyncLastModifyDate == "")
                    {
                        _db2.bllProTiChengList.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) > 0))
                    {
                        // _db1's row sorts later, so _db2 receives it.
                        _db2.bllProTiChengList.Update(tmp, true);
                    }
                    else if ((string.Compare(tmp.fSyncLastModifyDate, item.fSyncLastModifyDate) < 0))
                    {
                        _db1.bllProTiChengList.Update(item, true);
                    }
                    // Skipped when _db1's row sorted later and has just overwritten _db2's.
                    if (item.fSyncDate == "" && (tmp == null || string.Compare(item.fSyncLastModifyDate, tmp.fSyncLastModifyDate) >= 0))
                        _db2.bllProTiChengList.Update(item, true);
                }
            }
            catch (Exception ex) { ret = ex.Message; }
            // Empty on success, otherwise the exception message from whichever pass failed.
            return ret;
        }
    }
}
