/*
 * Two-way merges eleven tables between two serverDB connections, one public method per table, and
 * every method follows the same two passes. The first pass reads first-database rows whose
 * fSyncLastModifyDate is at or after fSyncDate, or whose fSyncDate is null. It looks each one up
 * by key in the second database, inserts it when absent, and otherwise copies whichever side has
 * the non-empty or later modify stamp over the other. The second pass does the same from the
 * second database to the first, with a filter widened by a value the first database's
 * bllIMmsgMgr.GetTabeName returns for that table. Within a method the passes run in that order and
 * share only that filter value; no state is kept between methods. Each method returns an empty
 * string, including after an exception.
 */
using System;
using System.Collections.Generic;
using BELVATRA.DALFactory;
using BELVATRA.BLL.RemoteDB;
namespace BELVATRA.BLL.Sys
{
    using BELVATRA.Model;
    /// <summary>
    /// 数据同步
    /// </summary>
    public partial class clsSync
    {
        #region 物品清单同步
        /// <summary>
        /// Item同步包括同步基本信息数据库表1、物品列表同步tblItem、2、物品列表同步tblItemGoods、3、物品类型同步tblItemType、4、工种同步tblItemWork
        /// </summary>
        public string Item_SyncData(serverDB _db1, serverDB _db2)
        {
            // strErrMsg is never assigned again below, so callers of Item_SyncData always get an
            // empty string back, whether the merge finished or was cut short.
            string strErrMsg = "";
            try
            {
                // The value GetTabeName returns for "tblItem" from the first database is used only
                // as an fSyncDate bound in the second pass's filter; an empty result adds no
                // clause there.
                string lastSyncDate1 = _db1.bllIMmsgMgr.GetTabeName("tblItem");
                // Single quotes are doubled before the value is wrapped in quotes, so a returned
                // O'X becomes the clause " or fSyncDate>'O''X'" and does not end the literal
                // early.
                if (!lastSyncDate1.Equals(""))
                { lastSyncDate1 = " or fSyncDate>'" + lastSyncDate1.Replace("'", "''") + "'"; }
                // Picks first-database rows changed at or after their last sync, or never synced;
                // unlike the second pass, this filter never gets the extra fSyncDate clause.
                List<tblItem> lst1 = _db1.bllItem.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblItem _item in lst1)
                {
                    // A null result means this fItemID exists only in the first database.
                    tblItem _item2 = _db2.bllItem.GetModel(_item.fItemID, true);
                    if (_item2 == null)
                    {
                        // The first database's object is inserted into the second as it is, with
                        // its key and sync stamps.
                        _db2.bllItem.Add(_item, true);
                    }
                    else
                    {
                        // An empty modify stamp on this side loses to any non-empty stamp on the
                        // other, so the second database's row overwrites the first's.
                        if(_item.fSyncLastModifyDate == "" && _item2.fSyncLastModifyDate != ""){
                            _db1.bllItem.Update(_item2, true);
                        }else if(_item.fSyncLastModifyDate != "" && _item2.fSyncLastModifyDate == ""){
                            // The reverse case: only this side has a modify stamp, so it
                            // overwrites the second database's row.
                            _db2.bllItem.Update(_item, true);
                        }else{
                            // Both stamps are set, or both are empty. The later string wins and is
                            // written over the other side; equal stamps, including two empty ones,
                            // write nothing. The order is textual: String.Compare("10", "9") is
                            // negative, so "9" would win.
                            if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) > 0)
                            { _db2.bllItem.Update(_item, true); }
                            else if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) < 0)
                            { _db1.bllItem.Update(_item2, true); }
                        }
                    }
                    // This looks at the sync stamp of the row read from this side before any write
                    // above. It writes that same row back to its own database, unless the other
                    // copy won and was written there above.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db1.bllItem.Update(_item, true); }
                }
                // The second pass runs after the first, so it can meet rows the first pass just
                // wrote. Its filter also takes second-database rows whose fSyncDate is past the
                // value read from the first database.
                List<tblItem> lst2 = _db2.bllItem.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null "+ lastSyncDate1, true);
                foreach (tblItem _item in lst2)
                {
                    // Here _item is the second database's row and _item2 the first's, the reverse
                    // of the first pass.
                    tblItem _item2 = _db1.bllItem.GetModel(_item.fItemID, true);
                    if (_item2 == null)
                    {
                        // Rows found only in the second database are inserted into the first.
                        _db1.bllItem.Add(_item, true);
                    }
                    else
                    {
                        // An empty stamp on the first database's copy loses to the second
                        // database's non-empty stamp, so the first database is overwritten.
                        if (_item2.fSyncLastModifyDate == "" && _item.fSyncLastModifyDate != "")
                        {
                            _db1.bllItem.Update(_item, true);
                        }
                        else if (_item2.fSyncLastModifyDate != "" && _item.fSyncLastModifyDate == "")
                        {
                            // Only the first database's copy has a stamp, so it overwrites the
                            // second database's row.
                            _db2.bllItem.Update(_item2, true);
                        }
                        else
                        {
                            // If the first database's stamp is later, it is pushed to the second;
                            // if it is earlier, the second database's row goes to the first; a tie
                            // writes nothing.
                            if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) > 0)
                            { _db2.bllItem.Update(_item2, true); }
                            else if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) < 0)
                            { _db1.bllItem.Update(_item, true); }
                        }
                    }
                    // This mirrors the first pass's write-back. Example: the second-database row
                    // has an empty fSyncDate and stamp "B", and the first database's copy has "A".
                    // That row went to the first database above and is now written back to the
                    // second too. With the stamps swapped, neither happens.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db2.bllItem.Update(_item, true); }
                }
            }
            catch {        }
            // The empty catch swallows any exception. Rows already added or updated stay changed,
            // and the remaining rows are skipped, including the whole second pass if the failure
            // was in the first. The empty string is still returned.
            return strErrMsg;
        }

        /// <summary>
        /// Item同步，1、物品列表同步tblItemGoods
        /// </summary>
        public string ItemGoods_SyncData(serverDB _db1, serverDB _db2)
        {
            // As in the other methods, this string stays empty and is what ItemGoods_SyncData
            // returns in every case.
            string strErrMsg = "";
            try
            {

                // The bound comes from the first database, keyed by "tblItemGoods", and is added
                // only to the query on the second database.
                string lastSyncDate1 = _db1.bllIMmsgMgr.GetTabeName("tblItemGoods");
                if (!lastSyncDate1.Equals(""))
                { lastSyncDate1 = " or fSyncDate>'" + lastSyncDate1.Replace("'", "''") + "'"; }
                // First pass over tblItemGoods: rows changed since their last sync, or with a null
                // fSyncDate, in the first database.
                List<tblItemGoods> lst1 = _db1.bllItemGoods.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblItemGoods _item in lst1)
                {
                    // Rows are matched across databases by fItemGoodsID; a missing match leads to
                    // a plain Add on the second side.
                    tblItemGoods _item2 = _db2.bllItemGoods.GetModel(_item.fItemGoodsID, true);
                    if (_item2 == null)
                    {
                        _db2.bllItemGoods.Add(_item, true);
                    }
                    else
                    {
                        // A non-empty stamp always beats an empty one, whichever side holds it;
                        // this branch and the next settle those cases before any string
                        // comparison.
                        if (_item.fSyncLastModifyDate == "" && _item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllItemGoods.Update(_item2, true);
                        }
                        else if (_item.fSyncLastModifyDate != "" && _item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllItemGoods.Update(_item, true);
                        }
                        else
                        {
                            // With both stamps present, or both empty, the larger string is copied
                            // over the smaller; equal strings leave both rows alone.
                            if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) > 0)
                            { _db2.bllItemGoods.Update(_item, true); }
                            else if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) < 0)
                            { _db1.bllItemGoods.Update(_item2, true); }
                        }
                    }
                    // The row is written back to the first database only when its fSyncDate is
                    // empty and it was not overwritten above, that is, it was new to the second
                    // database or its stamp compares greater or equal.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db1.bllItemGoods.Update(_item, true); }
                }
                // Second pass for tblItemGoods, from the second database, with the " or
                // fSyncDate>…" clause appended when the bound was non-empty.
                List<tblItemGoods> lst2 = _db2.bllItemGoods.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + lastSyncDate1, true);
                foreach (tblItemGoods _item in lst2)
                {
                    tblItemGoods _item2 = _db1.bllItemGoods.GetModel(_item.fItemGoodsID, true);
                    if (_item2 == null)
                    {
                        _db1.bllItemGoods.Add(_item, true);
                    }
                    else
                    {
                        // _item2 is the first database's copy here; an empty stamp on it means the
                        // second database's row overwrites it.
                        if (_item2.fSyncLastModifyDate == "" && _item.fSyncLastModifyDate != "")
                        {
                            _db1.bllItemGoods.Update(_item, true);
                        }
                        else if (_item2.fSyncLastModifyDate != "" && _item.fSyncLastModifyDate == "")
                        {
                            _db2.bllItemGoods.Update(_item2, true);
                        }
                        else
                        {
                            if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) > 0)
                            { _db2.bllItemGoods.Update(_item2, true); }
                            else if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) < 0)
                            { _db1.bllItemGoods.Update(_item, true); }
                        }
                    }
                    // Second-database rows with an empty fSyncDate that were not beaten by the
                    // first database's copy are written back to the second database.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db2.bllItemGoods.Update(_item, true); }
                }
            }
            catch { }
            // Reached after success or a swallowed exception alike, with the same empty string.
            return strErrMsg;
        }


        /// <summary>
        /// Item同步，2、物品类型同步tblItemType
        /// </summary>
        public string ItemType_SyncData(serverDB _db1, serverDB _db2)
        {
            // ItemType_SyncData also returns only this empty string; failures are not reported to
            // the caller.
            string strErrMsg = "";
            try
            {
                // The bound for the second pass is fetched under "tblItemType"; with an empty
                // result both passes use the same base filter.
                string lastSyncDate1 = _db1.bllIMmsgMgr.GetTabeName("tblItemType");
                if (!lastSyncDate1.Equals(""))
                { lastSyncDate1 = " or fSyncDate>'" + lastSyncDate1.Replace("'", "''") + "'"; }
                // Rows whose modify stamp is older than their sync stamp are not selected, so only
                // changed or never-synced first-database rows are compared.
                List<tblItemType> lst1 = _db1.bllItemType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblItemType _item in lst1)
                {
                    // Lookup by fItemTypeID; a null result means a plain insert into the second
                    // database.
                    tblItemType _item2 = _db2.bllItemType.GetModel(_item.fItemTypeID, true);
                    if (_item2 == null)
                    {
                        _db2.bllItemType.Add(_item, true);
                    }
                    else
                    {
                        // A missing modify stamp on the first database's copy makes the second
                        // database's version win outright.
                        if (_item.fSyncLastModifyDate == "" && _item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllItemType.Update(_item2, true);
                        }
                        else if (_item.fSyncLastModifyDate != "" && _item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllItemType.Update(_item, true);
                        }
                        else
                        {
                            // Text comparison of the two stamps: the side with the greater string
                            // is copied to the other, and a tie writes nothing.
                            if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) > 0)
                            { _db2.bllItemType.Update(_item, true); }
                            else if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) < 0)
                            { _db1.bllItemType.Update(_item2, true); }
                        }
                    }
                    // Example: first-database row with fSyncDate empty and stamp "A" while the
                    // second holds "B". The second's row overwrote the first above, and the
                    // comparison here is negative, so no write-back happens.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db1.bllItemType.Update(_item, true); }
                }
                // The second pass sees the second database after the first pass's Adds and
                // Updates, widened by the bound read from the first database.
                List<tblItemType> lst2 = _db2.bllItemType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + lastSyncDate1, true);
                foreach (tblItemType _item in lst2)
                {
                    tblItemType _item2 = _db1.bllItemType.GetModel(_item.fItemTypeID, true);
                    if (_item2 == null)
                    {
                        _db1.bllItemType.Add(_item, true);
                    }
                    else
                    {
                        // Same rule as the first pass with roles swapped: the first database's
                        // copy lacks a stamp, so the second's row is written into it.
                        if (_item2.fSyncLastModifyDate == "" && _item.fSyncLastModifyDate != "")
                        {
                            _db1.bllItemType.Update(_item, true);
                        }
                        else if (_item2.fSyncLastModifyDate != "" && _item.fSyncLastModifyDate == "")
                        {
                            _db2.bllItemType.Update(_item2, true);
                        }
                        else
                        {
                            // Greater first-database stamp goes to the second database; greater
                            // second-database stamp goes to the first.
                            if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) > 0)
                            { _db2.bllItemType.Update(_item2, true); }
                            else if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) < 0)
                            { _db1.bllItemType.Update(_item, true); }
                        }
                    }
                    // Write-back to the second database for rows with an empty fSyncDate that were
                    // new to the first database or not older than its copy.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db2.bllItemType.Update(_item, true); }
                }
            }
            catch { }
            // The same empty result, whether or not an exception was swallowed.
            return strErrMsg;
        }


        /// <summary>
        /// Item同步，3、工种同步tblItemWork
        /// </summary>
        public string ItemWork_SyncData(serverDB _db1, serverDB _db2)
        {
            // ItemWork_SyncData always hands back this empty string.
            string strErrMsg = "";
            try
            {
                // The bound is read from the first database under "tblItemWork" and quoted for use
                // in the second pass's query.
                string lastSyncDate1 = _db1.bllIMmsgMgr.GetTabeName("tblItemWork");
                if (!lastSyncDate1.Equals(""))
                { lastSyncDate1 = " or fSyncDate>'" + lastSyncDate1.Replace("'", "''") + "'"; }
                // First pass for tblItemWork: changed or never-synced rows of the first database.
                List<tblItemWork> lst1 = _db1.bllItemWork.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblItemWork _item in lst1)
                {
                    // Matching is by fItemWorkID only; the rest of the row is not compared, only
                    // the modify stamps.
                    tblItemWork _item2 = _db2.bllItemWork.GetModel(_item.fItemWorkID, true);
                    if (_item2 == null)
                    {
                        _db2.bllItemWork.Add(_item, true);
                    }
                    else
                    {
                        // Whichever side alone has a modify stamp wins. Here the second database's
                        // row is copied into the first.
                        if (_item.fSyncLastModifyDate == "" && _item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllItemWork.Update(_item2, true);
                        }
                        else if (_item.fSyncLastModifyDate != "" && _item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllItemWork.Update(_item, true);
                        }
                        else
                        {
                            // Both stamps set, or both empty: the greater string wins, and equal
                            // strings change nothing on either side.
                            if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) > 0)
                            { _db2.bllItemWork.Update(_item, true); }
                            else if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) < 0)
                            { _db1.bllItemWork.Update(_item2, true); }
                        }
                    }
                    // An unsynced first-database row that won, tied, or was new to the second
                    // database is written back to the first database.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db1.bllItemWork.Update(_item, true); }
                }
                // Second pass, over the second database, with the extra fSyncDate clause when the
                // bound was non-empty.
                List<tblItemWork> lst2 = _db2.bllItemWork.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + lastSyncDate1, true);
                foreach (tblItemWork _item in lst2)
                {
                    tblItemWork _item2 = _db1.bllItemWork.GetModel(_item.fItemWorkID, true);
                    if (_item2 == null)
                    {
                        _db1.bllItemWork.Add(_item, true);
                    }
                    else
                    {
                        // With _item2 now the first database's row, its empty stamp lets the
                        // second database's row overwrite it.
                        if (_item2.fSyncLastModifyDate == "" && _item.fSyncLastModifyDate != "")
                        {
                            _db1.bllItemWork.Update(_item, true);
                        }
                        else if (_item2.fSyncLastModifyDate != "" && _item.fSyncLastModifyDate == "")
                        {
                            _db2.bllItemWork.Update(_item2, true);
                        }
                        else
                        {
                            // A later first-database stamp overwrites the second database's row; a
                            // later second-database stamp overwrites the first's.
                            if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) > 0)
                            { _db2.bllItemWork.Update(_item2, true); }
                            else if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) < 0)
                            { _db1.bllItemWork.Update(_item, true); }
                        }
                    }
                    // Second-database rows with an empty fSyncDate are written back to their own
                    // database unless the first database's copy won above.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db2.bllItemWork.Update(_item, true); }
                }
            }
            catch { }
            // Always the empty string, even if a row failed partway through.
            return strErrMsg;
        }
        #endregion

        #region 客户目录同步

        /// <summary>
        /// 清单信息同步tblList
        /// </summary>
        public string List_SyncData(serverDB _db1, serverDB _db2)
        {
            // List_SyncData returns this string unchanged, so it is always empty.
            string strErrMsg = "";
            try
            {
                // For tblList the bound comes from the first database and widens only the second
                // database's query.
                string lastSyncDate1 = _db1.bllIMmsgMgr.GetTabeName("tblList");
                if (!lastSyncDate1.Equals(""))
                { lastSyncDate1 = " or fSyncDate>'" + lastSyncDate1.Replace("'", "''") + "'"; }
                // First pass: first-database tblList rows whose modify stamp is at or after their
                // sync stamp, or whose sync stamp is null.
                List<tblList> lst1 = _db1.bllList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblList _item in lst1)
                {
                    // Matched by fListID; when no match exists, the whole first-database row is
                    // added to the second.
                    tblList _item2 = _db2.bllList.GetModel(_item.fListID, true);
                    if (_item2 == null)
                    {
                        _db2.bllList.Add(_item, true);
                    }
                    else
                    {
                        // An empty stamp here against a non-empty one there: the second database's
                        // row replaces the first's.
                        if (_item.fSyncLastModifyDate == "" && _item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllList.Update(_item2, true);
                        }
                        else if (_item.fSyncLastModifyDate != "" && _item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllList.Update(_item, true);
                        }
                        else
                        {
                            // The stamps are compared as text. The greater one is copied across,
                            // and a tie leaves both rows as they are.
                            if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) > 0)
                            { _db2.bllList.Update(_item, true); }
                            else if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) < 0)
                            { _db1.bllList.Update(_item2, true); }
                        }
                    }
                    // Write-back to the first database for unsynced rows that did not lose the
                    // comparison.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db1.bllList.Update(_item, true); }
                }
                // The second pass reads the second database after the first pass's writes to it.
                List<tblList> lst2 = _db2.bllList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + lastSyncDate1, true);
                foreach (tblList _item in lst2)
                {
                    tblList _item2 = _db1.bllList.GetModel(_item.fListID, true);
                    if (_item2 == null)
                    {
                        _db1.bllList.Add(_item, true);
                    }
                    else
                    {
                        // The first database's copy has no stamp and the second's does, so the
                        // second's row goes into the first.
                        if (_item2.fSyncLastModifyDate == "" && _item.fSyncLastModifyDate != "")
                        {
                            _db1.bllList.Update(_item, true);
                        }
                        else if (_item2.fSyncLastModifyDate != "" && _item.fSyncLastModifyDate == "")
                        {
                            _db2.bllList.Update(_item2, true);
                        }
                        else
                        {
                            // The greater stamp wins, and its row overwrites the other database's
                            // copy.
                            if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) > 0)
                            { _db2.bllList.Update(_item2, true); }
                            else if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) < 0)
                            { _db1.bllList.Update(_item, true); }
                        }
                    }
                    // Unsynced second-database rows that were new to the first database or not
                    // older than it are written back to the second.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db2.bllList.Update(_item, true); }
                }
            }
            catch { }
            // An exception anywhere above is swallowed; the caller still gets the empty string.
            return strErrMsg;
        }

        /// <summary>
        /// 清单类型同步tblListType
        /// </summary>
        public string ListType_SyncData(serverDB _db1, serverDB _db2)
        {
            // ListType_SyncData only ever returns this empty string.
            string strErrMsg = "";
            try
            {
                // Bound for "tblListType", read from the first database and escaped before
                // quoting.
                string lastSyncDate1 = _db1.bllIMmsgMgr.GetTabeName("tblListType");
                if (!lastSyncDate1.Equals(""))
                { lastSyncDate1 = " or fSyncDate>'" + lastSyncDate1.Replace("'", "''") + "'"; }
                // First pass over tblListType rows in the first database.
                List<tblListType> lst1 = _db1.bllListType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblListType _item in lst1)
                {
                    // This table is matched by fListTypeNb rather than an ID field; a missing
                    // match leads to an Add on the second side.
                    tblListType _item2 = _db2.bllListType.GetModel(_item.fListTypeNb, true);
                    if (_item2 == null)
                    {
                        _db2.bllListType.Add(_item, true);
                    }
                    else
                    {
                        // An empty stamp on the first side against a set stamp on the second
                        // copies the second's row into the first.
                        if (_item.fSyncLastModifyDate == "" && _item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllListType.Update(_item2, true);
                        }
                        else if (_item.fSyncLastModifyDate != "" && _item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllListType.Update(_item, true);
                        }
                        else
                        {
                            // Otherwise the greater stamp string is copied to the other database;
                            // equal strings skip both Updates.
                            if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) > 0)
                            { _db2.bllListType.Update(_item, true); }
                            else if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) < 0)
                            { _db1.bllListType.Update(_item2, true); }
                        }
                    }
                    // Example: fSyncDate empty, with both stamps "A". Nothing was copied above,
                    // and because the comparison is zero this row is written back to the first
                    // database.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db1.bllListType.Update(_item, true); }
                }
                // The second pass over the second database, using the bound read from the first.
                List<tblListType> lst2 = _db2.bllListType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + lastSyncDate1, true);
                foreach (tblListType _item in lst2)
                {
                    tblListType _item2 = _db1.bllListType.GetModel(_item.fListTypeNb, true);
                    if (_item2 == null)
                    {
                        _db1.bllListType.Add(_item, true);
                    }
                    else
                    {
                        // Roles swap: the first database's copy lacks a stamp, so the second
                        // database's row overwrites it.
                        if (_item2.fSyncLastModifyDate == "" && _item.fSyncLastModifyDate != "")
                        {
                            _db1.bllListType.Update(_item, true);
                        }
                        else if (_item2.fSyncLastModifyDate != "" && _item.fSyncLastModifyDate == "")
                        {
                            _db2.bllListType.Update(_item2, true);
                        }
                        else
                        {
                            // The first database wins on a greater stamp and the second on a
                            // smaller one; a tie writes nothing.
                            if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) > 0)
                            { _db2.bllListType.Update(_item2, true); }
                            else if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) < 0)
                            { _db1.bllListType.Update(_item, true); }
                        }
                    }
                    // Write-back to the second database under the same empty-fSyncDate rule.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db2.bllListType.Update(_item, true); }
                }
            }
            catch { }
            // The same empty result after success or a swallowed exception.
            return strErrMsg;
        }


        /// <summary>
        /// 联系人同步tblLP
        /// </summary>
        public string LP_SyncData(serverDB _db1, serverDB _db2)
        {
            // LP_SyncData returns this empty string in every case.
            string strErrMsg = "";
            try
            {
                // The bound for the "tblLP" second-pass filter, read from the first database; an
                // empty value adds nothing.
                string lastSyncDate1 = _db1.bllIMmsgMgr.GetTabeName("tblLP");
                if (!lastSyncDate1.Equals(""))
                { lastSyncDate1 = " or fSyncDate>'" + lastSyncDate1.Replace("'", "''") + "'"; }
                // First pass: changed or never-synced tblLP rows in the first database.
                List<tblLP> lst1 = _db1.bllLP.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblLP _item in lst1)
                {
                    // Rows are paired by fLPID; a row absent from the second database is added
                    // there.
                    tblLP _item2 = _db2.bllLP.GetModel(_item.fLPID, true);
                    if (_item2 == null)
                    {
                        _db2.bllLP.Add(_item, true);
                    }
                    else
                    {
                        // Only the second database's copy has a modify stamp, so it replaces the
                        // first's.
                        if (_item.fSyncLastModifyDate == "" && _item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllLP.Update(_item2, true);
                        }
                        else if (_item.fSyncLastModifyDate != "" && _item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllLP.Update(_item, true);
                        }
                        else
                        {
                            // With both stamps present or both empty, the greater string is copied
                            // over; a tie changes nothing.
                            if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) > 0)
                            { _db2.bllLP.Update(_item, true); }
                            else if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) < 0)
                            { _db1.bllLP.Update(_item2, true); }
                        }
                    }
                    // An unsynced first-database row that was not overwritten above is written
                    // back to the first database.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db1.bllLP.Update(_item, true); }
                }
                // The second pass runs over the second database, including anything the first pass
                // wrote there.
                List<tblLP> lst2 = _db2.bllLP.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + lastSyncDate1, true);
                foreach (tblLP _item in lst2)
                {
                    tblLP _item2 = _db1.bllLP.GetModel(_item.fLPID, true);
                    if (_item2 == null)
                    {
                        _db1.bllLP.Add(_item, true);
                    }
                    else
                    {
                        // Here an empty stamp on the first database's copy gives the win to the
                        // second database's row.
                        if (_item2.fSyncLastModifyDate == "" && _item.fSyncLastModifyDate != "")
                        {
                            _db1.bllLP.Update(_item, true);
                        }
                        else if (_item2.fSyncLastModifyDate != "" && _item.fSyncLastModifyDate == "")
                        {
                            _db2.bllLP.Update(_item2, true);
                        }
                        else
                        {
                            // The greater stamp wins. A greater first-database stamp updates the
                            // second database, and a greater second-database stamp updates the
                            // first.
                            if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) > 0)
                            { _db2.bllLP.Update(_item2, true); }
                            else if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) < 0)
                            { _db1.bllLP.Update(_item, true); }
                        }
                    }
                    // The write-back to the second database for rows with an empty fSyncDate that
                    // did not lose.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db2.bllLP.Update(_item, true); }
                }
            }
            catch { }
            // The empty string again, even if part of the merge failed.
            return strErrMsg;
        }

        /// <summary>
        /// 拜访目的同步tblMeet
        /// </summary>
        public string Meet_SyncData(serverDB _db1, serverDB _db2)
        {
            // Meet_SyncData always returns this empty string.
            string strErrMsg = "";
            try
            {
                // The bound for "tblMeet" is read from the first database but applied only when
                // querying the second.
                string lastSyncDate1 = _db1.bllIMmsgMgr.GetTabeName("tblMeet");
                if (!lastSyncDate1.Equals(""))
                { lastSyncDate1 = " or fSyncDate>'" + lastSyncDate1.Replace("'", "''") + "'"; }
                // First pass over first-database tblMeet rows changed since their last sync or
                // never synced.
                List<tblMeet> lst1 = _db1.bllMeet.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblMeet _item in lst1)
                {
                    // Paired by fMeetID; with no counterpart, the row is inserted into the second
                    // database.
                    tblMeet _item2 = _db2.bllMeet.GetModel(_item.fMeetID, true);
                    if (_item2 == null)
                    {
                        _db2.bllMeet.Add(_item, true);
                    }
                    else
                    {
                        // A non-empty stamp beats an empty one, so the second database's row
                        // replaces the first's here.
                        if (_item.fSyncLastModifyDate == "" && _item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllMeet.Update(_item2, true);
                        }
                        else if (_item.fSyncLastModifyDate != "" && _item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllMeet.Update(_item, true);
                        }
                        else
                        {
                            // Both stamps set, or both empty: the greater string is copied across,
                            // and a tie does nothing.
                            if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) > 0)
                            { _db2.bllMeet.Update(_item, true); }
                            else if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) < 0)
                            { _db1.bllMeet.Update(_item2, true); }
                        }
                    }
                    // Rows with an empty fSyncDate that won or tied are written back to the first
                    // database.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db1.bllMeet.Update(_item, true); }
                }
                // The second pass reads the second database with the widened filter, after the
                // first pass's writes.
                List<tblMeet> lst2 = _db2.bllMeet.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + lastSyncDate1, true);
                foreach (tblMeet _item in lst2)
                {
                    tblMeet _item2 = _db1.bllMeet.GetModel(_item.fMeetID, true);
                    if (_item2 == null)
                    {
                        _db1.bllMeet.Add(_item, true);
                    }
                    else
                    {
                        // Roles swap: the second database's stamped row overwrites the first
                        // database's unstamped copy.
                        if (_item2.fSyncLastModifyDate == "" && _item.fSyncLastModifyDate != "")
                        {
                            _db1.bllMeet.Update(_item, true);
                        }
                        else if (_item2.fSyncLastModifyDate != "" && _item.fSyncLastModifyDate == "")
                        {
                            _db2.bllMeet.Update(_item2, true);
                        }
                        else
                        {
                            // Text comparison decides which database's row overwrites the other;
                            // equal stamps skip both.
                            if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) > 0)
                            { _db2.bllMeet.Update(_item2, true); }
                            else if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) < 0)
                            { _db1.bllMeet.Update(_item, true); }
                        }
                    }
                    // An unsynced second-database row that was not beaten by the first database's
                    // copy is written back to the second.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db2.bllMeet.Update(_item, true); }
                }
            }
            catch { }
            // Any failure is swallowed and the empty string is still returned.
            return strErrMsg;
        }

        #endregion

        #region 工作日报同步

        /// <summary>
        /// 工作日报数据表，MoneyInOut同步，1、工作日报主表MoneyInOut
        /// </summary>
        public string MoneyInOut_SyncData(serverDB _db1, serverDB _db2)
        {
            // MoneyInOut_SyncData returns only this empty string, even after an exception.
            string strErrMsg = "";
            try
            {
                // The second-pass bound is read from the first database under "tblMoneyInOut".
                string lastSyncDate1 = _db1.bllIMmsgMgr.GetTabeName("tblMoneyInOut");
                if (!lastSyncDate1.Equals(""))
                { lastSyncDate1 = " or fSyncDate>'" + lastSyncDate1.Replace("'", "''") + "'"; }
                // First pass over first-database tblMoneyInOut rows changed since their last sync
                // or never synced.
                List<tblMoneyInOut> lst1 = _db1.bllMoneyInOut.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblMoneyInOut _item in lst1)
                {
                    // Matched by fMInOutID; a row missing from the second database is added there
                    // whole.
                    tblMoneyInOut _item2 = _db2.bllMoneyInOut.GetModel(_item.fMInOutID, true);
                    if (_item2 == null)
                    {
                        _db2.bllMoneyInOut.Add(_item, true);
                    }
                    else
                    {
                        // The first database's copy has no modify stamp, so the second database's
                        // row overwrites it.
                        if (_item.fSyncLastModifyDate == "" && _item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllMoneyInOut.Update(_item2, true);
                        }
                        else if (_item.fSyncLastModifyDate != "" && _item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllMoneyInOut.Update(_item, true);
                        }
                        else
                        {
                            // The greater stamp string wins and is written to the other database;
                            // a tie writes nothing.
                            if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) > 0)
                            { _db2.bllMoneyInOut.Update(_item, true); }
                            else if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) < 0)
                            { _db1.bllMoneyInOut.Update(_item2, true); }
                        }
                    }
                    // An unsynced first-database row that was new to the second database or not
                    // older than it is written back to the first.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db1.bllMoneyInOut.Update(_item, true); }
                }
                // Second pass from the second database, widened by the first database's bound.
                List<tblMoneyInOut> lst2 = _db2.bllMoneyInOut.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + lastSyncDate1, true);
                foreach (tblMoneyInOut _item in lst2)
                {
                    tblMoneyInOut _item2 = _db1.bllMoneyInOut.GetModel(_item.fMInOutID, true);
                    if (_item2 == null)
                    {
                        _db1.bllMoneyInOut.Add(_item, true);
                    }
                    else
                    {
                        // With roles swapped, the first database's unstamped copy is replaced by
                        // the second database's row.
                        if (_item2.fSyncLastModifyDate == "" && _item.fSyncLastModifyDate != "")
                        {
                            _db1.bllMoneyInOut.Update(_item, true);
                        }
                        else if (_item2.fSyncLastModifyDate != "" && _item.fSyncLastModifyDate == "")
                        {
                            _db2.bllMoneyInOut.Update(_item2, true);
                        }
                        else
                        {
                            // A greater first-database stamp updates the second database, and a
                            // smaller one updates the first.
                            if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) > 0)
                            { _db2.bllMoneyInOut.Update(_item2, true); }
                            else if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) < 0)
                            { _db1.bllMoneyInOut.Update(_item, true); }
                        }
                    }
                    // The same empty-fSyncDate write-back, here to the second database.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db2.bllMoneyInOut.Update(_item, true); }
                }
            }
            catch { }
            // The empty string, whatever happened above.
            return strErrMsg;
        }


        /// <summary>
        /// 工作日报数据表，MoneyOutInfo同步，2、工作日报明细
        /// </summary>
        public string MoneyOutInfo_SyncData(serverDB _db1, serverDB _db2)
        {
            // MoneyOutInfo_SyncData returns only this empty string.
            string strErrMsg = "";
            try
            {
                // The bound for "tblMoneyOutInfo" is read from the first database and quoted for
                // the second pass.
                string lastSyncDate1 = _db1.bllIMmsgMgr.GetTabeName("tblMoneyOutInfo");
                if (!lastSyncDate1.Equals(""))
                { lastSyncDate1 = " or fSyncDate>'" + lastSyncDate1.Replace("'", "''") + "'"; }
                // First pass over changed or never-synced first-database tblMoneyOutInfo rows.
                List<tblMoneyOutInfo> lst1 = _db1.bllMoneyOutInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblMoneyOutInfo _item in lst1)
                {
                    // Rows are paired on fID; with no match, an Add copies the row into the second
                    // database.
                    tblMoneyOutInfo _item2 = _db2.bllMoneyOutInfo.GetModel(_item.fID, true);
                    if (_item2 == null)
                    {
                        _db2.bllMoneyOutInfo.Add(_item, true);
                    }
                    else
                    {
                        // An unstamped first-database copy loses to the second database's stamped
                        // row.
                        if (_item.fSyncLastModifyDate == "" && _item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllMoneyOutInfo.Update(_item2, true);
                        }
                        else if (_item.fSyncLastModifyDate != "" && _item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllMoneyOutInfo.Update(_item, true);
                        }
                        else
                        {
                            // The greater stamp string is copied to the other database, and equal
                            // stamps write nothing.
                            if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) > 0)
                            { _db2.bllMoneyOutInfo.Update(_item, true); }
                            else if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) < 0)
                            { _db1.bllMoneyOutInfo.Update(_item2, true); }
                        }
                    }
                    // The write-back to the first database when fSyncDate is empty and this row
                    // did not lose.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db1.bllMoneyOutInfo.Update(_item, true); }
                }
                // Second pass over the second database, seen after the first pass's writes.
                List<tblMoneyOutInfo> lst2 = _db2.bllMoneyOutInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + lastSyncDate1, true);
                foreach (tblMoneyOutInfo _item in lst2)
                {
                    tblMoneyOutInfo _item2 = _db1.bllMoneyOutInfo.GetModel(_item.fID, true);
                    if (_item2 == null)
                    {
                        _db1.bllMoneyOutInfo.Add(_item, true);
                    }
                    else
                    {
                        // The first database's copy lacks a stamp, so the second database's row is
                        // written into it.
                        if (_item2.fSyncLastModifyDate == "" && _item.fSyncLastModifyDate != "")
                        {
                            _db1.bllMoneyOutInfo.Update(_item, true);
                        }
                        else if (_item2.fSyncLastModifyDate != "" && _item.fSyncLastModifyDate == "")
                        {
                            _db2.bllMoneyOutInfo.Update(_item2, true);
                        }
                        else
                        {
                            // The greater stamp wins across the two databases; a tie leaves both
                            // rows unchanged.
                            if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) > 0)
                            { _db2.bllMoneyOutInfo.Update(_item2, true); }
                            else if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) < 0)
                            { _db1.bllMoneyOutInfo.Update(_item, true); }
                        }
                    }
                    // The write-back to the second database for unsynced rows that did not lose to
                    // the first database.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db2.bllMoneyOutInfo.Update(_item, true); }
                }
            }
            catch { }
            // Always empty, even after a swallowed exception.
            return strErrMsg;
        }

        /// <summary>
        /// 工作日报数据表，MoneyOutList同步，3、工作日报拜访明细
        /// </summary>
        public string MoneyOutList_SyncData(serverDB _db1, serverDB _db2)
        {
            // MoneyOutList_SyncData returns this empty string in every case.
            string strErrMsg = "";
            try
            {
                // The bound for "tblMoneyOutList" is taken from the first database; an empty value
                // leaves the second pass's filter at the base condition.
                string lastSyncDate1 = _db1.bllIMmsgMgr.GetTabeName("tblMoneyOutList");
                if (!lastSyncDate1.Equals(""))
                { lastSyncDate1 = " or fSyncDate>'" + lastSyncDate1.Replace("'", "''") + "'"; }
                // First pass over changed or never-synced first-database tblMoneyOutList rows.
                List<tblMoneyOutList> lst1 = _db1.bllMoneyOutList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
                foreach (tblMoneyOutList _item in lst1)
                {
                    // Paired by fMoneyOutID; a missing counterpart is added to the second
                    // database.
                    tblMoneyOutList _item2 = _db2.bllMoneyOutList.GetModel(_item.fMoneyOutID, true);
                    if (_item2 == null)
                    {
                        _db2.bllMoneyOutList.Add(_item, true);
                    }
                    else
                    {
                        // Only the second database's copy is stamped, so it replaces the first's.
                        if (_item.fSyncLastModifyDate == "" && _item2.fSyncLastModifyDate != "")
                        {
                            _db1.bllMoneyOutList.Update(_item2, true);
                        }
                        else if (_item.fSyncLastModifyDate != "" && _item2.fSyncLastModifyDate == "")
                        {
                            _db2.bllMoneyOutList.Update(_item, true);
                        }
                        else
                        {
                            // With both stamps set or both empty, the greater one is copied
                            // across; equal stamps skip both Updates.
                            if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) > 0)
                            { _db2.bllMoneyOutList.Update(_item, true); }
                            else if (String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) < 0)
                            { _db1.bllMoneyOutList.Update(_item2, true); }
                        }
                    }
                    // An unsynced first-database row is written back to the first database unless
                    // the second database's copy won above.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db1.bllMoneyOutList.Update(_item, true); }
                }
                // The second pass, over the second database with the widened filter.
                List<tblMoneyOutList> lst2 = _db2.bllMoneyOutList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + lastSyncDate1, true);
                foreach (tblMoneyOutList _item in lst2)
                {
                    tblMoneyOutList _item2 = _db1.bllMoneyOutList.GetModel(_item.fMoneyOutID, true);
                    if (_item2 == null)
                    {
                        _db1.bllMoneyOutList.Add(_item, true);
                    }
                    else
                    {
                        // The first database's unstamped copy is overwritten by the second
                        // database's row.
                        if (_item2.fSyncLastModifyDate == "" && _item.fSyncLastModifyDate != "")
                        {
                            _db1.bllMoneyOutList.Update(_item, true);
                        }
                        else if (_item2.fSyncLastModifyDate != "" && _item.fSyncLastModifyDate == "")
                        {
                            _db2.bllMoneyOutList.Update(_item2, true);
                        }
                        else
                        {
                            // A greater first-database stamp updates the second database, and a
                            // greater second-database stamp updates the first.
                            if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) > 0)
                            { _db2.bllMoneyOutList.Update(_item2, true); }
                            else if (String.Compare(_item2.fSyncLastModifyDate, _item.fSyncLastModifyDate) < 0)
                            { _db1.bllMoneyOutList.Update(_item, true); }
                        }
                    }
                    // The write-back to the second database for unsynced rows that were new to the
                    // first database or not older than it.
                    if (_item.fSyncDate == "" && (_item2 == null || String.Compare(_item.fSyncLastModifyDate, _item2.fSyncLastModifyDate) >= 0))
                    { _db2.bllMoneyOutList.Update(_item, true); }
                }
            }
            catch { }
            // The same empty string is returned after success or a swallowed exception.
            return strErrMsg;
        }

        #endregion
 
    }
}
