/*
 * Reconciles eleven tables between two serverDB connections, with one public method per table and
 * the same two-pass shape in each. The first pass reads _db1 rows whose fSyncLastModifyDate is at
 * or after fSyncDate, or whose fSyncDate is null. It inserts each row into _db2 when the key is
 * absent there; otherwise the side whose fSyncLastModifyDate is empty, or compares lower as text,
 * is overwritten by the other. The second pass does the same from _db2 towards _db1, with its
 * filter widened by a value from _db1.bllIMmsgMgr.GetTabeName. The methods share no state and
 * return an empty string or an exception message.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BELVATRA.BLL.RemoteDB;

namespace BELVATRA.BLL.Sys
{
    using BELVATRA.Model;
  public partial class clsSync
  {
    /// <summary>
    /// Pairs tblAwardOrPunish rows on fID and reads and writes them only through the
    /// bllAwardOrPunish objects of _db1 and _db2. The argument order matters: _db1 is scanned
    /// first, supplies the GetTabeName value, and wins the first look at each conflict, so swapping
    /// the two connections changes which rows each pass visits.
    /// </summary>
    public string AwardOrPunish_SyncData(serverDB _db1, serverDB _db2)
    {
      // This is the only value ever returned. It stays empty unless the catch below records the
      // message of an exception.
      string msgErr = "";
      // Both passes sit in this one try, so an exception in either pass skips everything after it,
      // including the whole second pass. Adds and updates issued before the failure are not undone
      // by this method.
      try
      {
        // The table name is handed to GetTabeName, and the result is used only as a value compared
        // with fSyncDate in the second pass's filter. An empty result leaves that filter exactly
        // as in the first pass.
        string strWhere = _db1.bllIMmsgMgr.GetTabeName("tblAwardOrPunish");
        // Worked example: a result of X turns strWhere into " or fSyncDate>'X'". That text is
        // appended after a space to the _db2 filter, so _db2 also yields rows whose fSyncDate is
        // greater than X even when their fSyncLastModifyDate is below fSyncDate.
        if (!strWhere.Equals(""))
          strWhere = " or fSyncDate>'" + strWhere + "'";

        // Rows whose fSyncLastModifyDate is below their fSyncDate are left out here and are not
        // touched by this pass. Rows with a null fSyncDate are always included by the second
        // condition.
        List<tblAwardOrPunish> lstTEMP_Main = _db1.bllAwardOrPunish.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
        foreach (tblAwardOrPunish temp_Main in lstTEMP_Main)
        {
          // A null result means _db2 holds no row with this fID, which selects the insert branch
          // below.
          tblAwardOrPunish temp_Sub = _db2.bllAwardOrPunish.GetModel(temp_Main.fID, true);
          // The branches are exclusive and tested in order: missing row, then exactly one side
          // with an empty fSyncLastModifyDate (the non-empty side is copied over the empty one),
          // then a text comparison. Example: main "5" against sub "3" compares above zero, so the
          // _db1 row overwrites _db2. Equal values, including both empty, match no branch and
          // write nothing.
          if (temp_Sub == null)
            _db2.bllAwardOrPunish.Add(temp_Main, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllAwardOrPunish.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllAwardOrPunish.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllAwardOrPunish.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllAwardOrPunish.Update(temp_Sub, true);

          // Writes temp_Main back to _db1 when its fSyncDate is empty and _db1 did not hold the
          // lower value, meaning _db2 lacked the row or main compares at or above sub. When sub
          // compared higher, the Update above has already replaced the _db1 row with temp_Sub. The
          // >= 0 test keeps this step from overwriting that newer copy with the stale one.
          if (temp_Main.fSyncDate == "" && (temp_Sub == null || string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) >= 0))
            _db1.bllAwardOrPunish.Update(temp_Main, true);
        }
        // Runs only after the first loop ends, so the _db1 lookups below see rows that loop added
        // or replaced. A row reconciled in the first pass can match this filter again. If both
        // sides now carry equal fSyncLastModifyDate text, every branch is skipped for it.
        List<tblAwardOrPunish> lstTEMP_Sub = _db2.bllAwardOrPunish.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strWhere, true);
        foreach (tblAwardOrPunish temp_Sub in lstTEMP_Sub)
        {
          // Reverse lookup on the same fID. A null result means _db1 lacks the row, and the _db2
          // copy is inserted there.
          tblAwardOrPunish temp_Main = _db1.bllAwardOrPunish.GetModel(temp_Sub.fID, true);
          // Only the missing-row case differs from the first loop. The comparisons still set main
          // against sub, so a positive result copies _db1's row to _db2 and a negative one copies
          // _db2's row to _db1, whichever list is being walked.
          if (temp_Main == null)
            _db1.bllAwardOrPunish.Add(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllAwardOrPunish.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllAwardOrPunish.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllAwardOrPunish.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllAwardOrPunish.Update(temp_Sub, true);

          // Mirrors the first loop's final step: temp_Sub is written back to _db2 when its
          // fSyncDate is empty and _db1 either lacked the row or held a value that compares at or
          // below temp_Sub's.
          if (temp_Sub.fSyncDate == "" && (temp_Main == null || string.Compare(temp_Sub.fSyncLastModifyDate, temp_Main.fSyncLastModifyDate) >= 0))
            _db2.bllAwardOrPunish.Update(temp_Sub, true);
        }
      }
      catch (Exception ex)
      {
        // Only the message text survives; the exception type and stack trace are discarded, and
        // the caller receives this text as the method's result.
        msgErr = ex.Message;
      }
      // Empty unless the catch has recorded an error.
      return msgErr;
    }
    /// <summary>
    /// Runs the same two passes on tblBankAccount through bllBankAccount on each side, pairing rows
    /// on fBankAccountID. Filters, branch order and write-back rules are those of
    /// AwardOrPunish_SyncData.
    /// </summary>
    public string BankAccount_SyncData(serverDB _db1, serverDB _db2)
    {
      string msgErr = "";
      try
      {
        // The value is read from _db1 even though it only widens the query against _db2 further
        // down.
        string strWhere = _db1.bllIMmsgMgr.GetTabeName("tblBankAccount");
        if (!strWhere.Equals(""))
          strWhere = " or fSyncDate>'" + strWhere + "'";

        List<tblBankAccount> lstTEMP_Main = _db1.bllBankAccount.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
        foreach (tblBankAccount temp_Main in lstTEMP_Main)
        {
          // fBankAccountID is the only field used to pair rows, so rows with different IDs are
          // never compared, however alike their other fields are.
          tblBankAccount temp_Sub = _db2.bllBankAccount.GetModel(temp_Main.fBankAccountID, true);
          if (temp_Sub == null)
            _db2.bllBankAccount.Add(temp_Main, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllBankAccount.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllBankAccount.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllBankAccount.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllBankAccount.Update(temp_Sub, true);

          // The fSyncDate test reads the value held in temp_Main as it was when the first list was
          // fetched; writes made earlier in this loop do not change that object's fields here.
          if (temp_Main.fSyncDate == "" && (temp_Sub == null || string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) >= 0))
            _db1.bllBankAccount.Update(temp_Main, true);
        }
        // Without strWhere this query equals the first pass's filter. With it, a _db2 row whose
        // fSyncDate exceeds the GetTabeName value is visited even if it was not modified after its
        // last sync mark.
        List<tblBankAccount> lstTEMP_Sub = _db2.bllBankAccount.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strWhere, true);
        foreach (tblBankAccount temp_Sub in lstTEMP_Sub)
        {
          tblBankAccount temp_Main = _db1.bllBankAccount.GetModel(temp_Sub.fBankAccountID, true);
          if (temp_Main == null)
            _db1.bllBankAccount.Add(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllBankAccount.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllBankAccount.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllBankAccount.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllBankAccount.Update(temp_Sub, true);

          if (temp_Sub.fSyncDate == "" && (temp_Main == null || string.Compare(temp_Sub.fSyncLastModifyDate, temp_Main.fSyncLastModifyDate) >= 0))
            _db2.bllBankAccount.Update(temp_Sub, true);
        }
      }
      catch (Exception ex)
      {
        msgErr = ex.Message;
      }
      // Empty unless a failure inside the try was recorded.
      return msgErr;
    }
    /// <summary>
    /// Runs the two-pass reconciliation on tblBaseType, pairing rows on fTypeID through
    /// bllBaseType. The rules are identical to the other methods here.
    /// </summary>
    public string BaseType_SyncData(serverDB _db1, serverDB _db2)
    {
      string msgErr = "";
      try
      {
        string strWhere = _db1.bllIMmsgMgr.GetTabeName("tblBaseType");
        if (!strWhere.Equals(""))
          strWhere = " or fSyncDate>'" + strWhere + "'";

        List<tblBaseType> lstTEMP_Main = _db1.bllBaseType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
        foreach (tblBaseType temp_Main in lstTEMP_Main)
        {
          tblBaseType temp_Sub = _db2.bllBaseType.GetModel(temp_Main.fTypeID, true);
          // string.Compare orders by text rather than by parsed value. For example, "10" against
          // "9" compares below zero because '1' precedes '9', so the _db2 copy would be written
          // over _db1.
          if (temp_Sub == null)
            _db2.bllBaseType.Add(temp_Main, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllBaseType.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllBaseType.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllBaseType.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllBaseType.Update(temp_Sub, true);

          if (temp_Main.fSyncDate == "" && (temp_Sub == null || string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) >= 0))
            _db1.bllBaseType.Update(temp_Main, true);
        }
        List<tblBaseType> lstTEMP_Sub = _db2.bllBaseType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strWhere, true);
        foreach (tblBaseType temp_Sub in lstTEMP_Sub)
        {
          // Lookups here go to _db1 as it stands after the first loop, so a tblBaseType row
          // inserted there moments earlier is found rather than added twice.
          tblBaseType temp_Main = _db1.bllBaseType.GetModel(temp_Sub.fTypeID, true);
          if (temp_Main == null)
            _db1.bllBaseType.Add(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllBaseType.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllBaseType.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllBaseType.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllBaseType.Update(temp_Sub, true);

          // A null fSyncDate is not equal to the empty string, so this write-back happens only
          // when the value reads as an empty string.
          if (temp_Sub.fSyncDate == "" && (temp_Main == null || string.Compare(temp_Sub.fSyncLastModifyDate, temp_Main.fSyncLastModifyDate) >= 0))
            _db2.bllBaseType.Update(temp_Sub, true);
        }
      }
      catch (Exception ex)
      {
        msgErr = ex.Message;
      }
      return msgErr;
    }
    /// <summary>
    /// Reconciles tblClientBillList through bllClientBillList, pairing rows on fID with the same
    /// two passes and rules as the methods above.
    /// </summary>
    public string ClientBillList_SyncData(serverDB _db1, serverDB _db2)
    {
      string msgErr = "";
      try
      {
        string strWhere = _db1.bllIMmsgMgr.GetTabeName("tblClientBillList");
        if (!strWhere.Equals(""))
          strWhere = " or fSyncDate>'" + strWhere + "'";

        List<tblClientBillList> lstTEMP_Main = _db1.bllClientBillList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
        foreach (tblClientBillList temp_Main in lstTEMP_Main)
        {
          tblClientBillList temp_Sub = _db2.bllClientBillList.GetModel(temp_Main.fID, true);
          // A null fSyncLastModifyDate does not equal the empty string, so it skips both
          // empty-value branches. It then reaches string.Compare, which orders null below any
          // string and equal to another null.
          if (temp_Sub == null)
            _db2.bllClientBillList.Add(temp_Main, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientBillList.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientBillList.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientBillList.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientBillList.Update(temp_Sub, true);

          if (temp_Main.fSyncDate == "" && (temp_Sub == null || string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) >= 0))
            _db1.bllClientBillList.Update(temp_Main, true);
        }
        // The trailing space in the base filter separates it from strWhere. When strWhere is
        // empty, the filter simply ends with that space.
        List<tblClientBillList> lstTEMP_Sub = _db2.bllClientBillList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strWhere, true);
        foreach (tblClientBillList temp_Sub in lstTEMP_Sub)
        {
          tblClientBillList temp_Main = _db1.bllClientBillList.GetModel(temp_Sub.fID, true);
          if (temp_Main == null)
            _db1.bllClientBillList.Add(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientBillList.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientBillList.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientBillList.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientBillList.Update(temp_Sub, true);

          if (temp_Sub.fSyncDate == "" && (temp_Main == null || string.Compare(temp_Sub.fSyncLastModifyDate, temp_Main.fSyncLastModifyDate) >= 0))
            _db2.bllClientBillList.Update(temp_Sub, true);
        }
      }
      catch (Exception ex)
      {
        msgErr = ex.Message;
      }
      return msgErr;
    }
    /// <summary>
    /// Reconciles tblClientBillListTxt through bllClientBillListTxt, pairing rows on fID with the
    /// same passes, branch order and write-back rules as the other methods.
    /// </summary>
    public string ClientBillListTxt_SyncData(serverDB _db1, serverDB _db2)
    {
      string msgErr = "";
      try
      {
        string strWhere = _db1.bllIMmsgMgr.GetTabeName("tblClientBillListTxt");
        if (!strWhere.Equals(""))
          strWhere = " or fSyncDate>'" + strWhere + "'";

        List<tblClientBillListTxt> lstTEMP_Main = _db1.bllClientBillListTxt.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
        foreach (tblClientBillListTxt temp_Main in lstTEMP_Main)
        {
          // Each iteration issues its own GetModel query against _db2, so this loop makes one
          // lookup per row returned by the first list.
          tblClientBillListTxt temp_Sub = _db2.bllClientBillListTxt.GetModel(temp_Main.fID, true);
          if (temp_Sub == null)
            _db2.bllClientBillListTxt.Add(temp_Main, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientBillListTxt.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientBillListTxt.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientBillListTxt.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientBillListTxt.Update(temp_Sub, true);

          // For a row that was just inserted into _db2, temp_Sub is null, so this condition
          // depends only on temp_Main's fSyncDate being empty.
          if (temp_Main.fSyncDate == "" && (temp_Sub == null || string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) >= 0))
            _db1.bllClientBillListTxt.Update(temp_Main, true);
        }
        List<tblClientBillListTxt> lstTEMP_Sub = _db2.bllClientBillListTxt.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strWhere, true);
        foreach (tblClientBillListTxt temp_Sub in lstTEMP_Sub)
        {
          tblClientBillListTxt temp_Main = _db1.bllClientBillListTxt.GetModel(temp_Sub.fID, true);
          if (temp_Main == null)
            _db1.bllClientBillListTxt.Add(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientBillListTxt.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientBillListTxt.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientBillListTxt.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientBillListTxt.Update(temp_Sub, true);

          if (temp_Sub.fSyncDate == "" && (temp_Main == null || string.Compare(temp_Sub.fSyncLastModifyDate, temp_Main.fSyncLastModifyDate) >= 0))
            _db2.bllClientBillListTxt.Update(temp_Sub, true);
        }
      }
      catch (Exception ex)
      {
        msgErr = ex.Message;
      }
      return msgErr;
    }
    /// <summary>
    /// Reconciles tblClientBillListType through bllClientBillListType, pairing rows on fCBLTID with
    /// the same two passes as the other methods.
    /// </summary>
    public string ClientBillListType_SyncData(serverDB _db1, serverDB _db2)
    {
      string msgErr = "";
      try
      {
        string strWhere = _db1.bllIMmsgMgr.GetTabeName("tblClientBillListType");
        if (!strWhere.Equals(""))
          strWhere = " or fSyncDate>'" + strWhere + "'";

        List<tblClientBillListType> lstTEMP_Main = _db1.bllClientBillListType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
        foreach (tblClientBillListType temp_Main in lstTEMP_Main)
        {
          tblClientBillListType temp_Sub = _db2.bllClientBillListType.GetModel(temp_Main.fCBLTID, true);
          // When both sides hold the same non-empty fSyncLastModifyDate, string.Compare returns
          // zero and neither side is written by this chain.
          if (temp_Sub == null)
            _db2.bllClientBillListType.Add(temp_Main, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientBillListType.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientBillListType.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientBillListType.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientBillListType.Update(temp_Sub, true);

          if (temp_Main.fSyncDate == "" && (temp_Sub == null || string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) >= 0))
            _db1.bllClientBillListType.Update(temp_Main, true);
        }
        // This list is fetched after every first-pass write has been issued, so _db2 rows inserted
        // by the first loop are candidates here when they match the filter.
        List<tblClientBillListType> lstTEMP_Sub = _db2.bllClientBillListType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strWhere, true);
        foreach (tblClientBillListType temp_Sub in lstTEMP_Sub)
        {
          tblClientBillListType temp_Main = _db1.bllClientBillListType.GetModel(temp_Sub.fCBLTID, true);
          if (temp_Main == null)
            _db1.bllClientBillListType.Add(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientBillListType.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientBillListType.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientBillListType.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientBillListType.Update(temp_Sub, true);

          if (temp_Sub.fSyncDate == "" && (temp_Main == null || string.Compare(temp_Sub.fSyncLastModifyDate, temp_Main.fSyncLastModifyDate) >= 0))
            _db2.bllClientBillListType.Update(temp_Sub, true);
        }
      }
      catch (Exception ex)
      {
        msgErr = ex.Message;
      }
      return msgErr;
    }
    /// <summary>
    /// Reconciles tblClientInfo through bllClientInfo, pairing rows on fClientID with the same
    /// rules as every other method here.
    /// </summary>
    public string ClientInfo_SyncData(serverDB _db1, serverDB _db2)
    {
      string msgErr = "";
      try
      {
        string strWhere = _db1.bllIMmsgMgr.GetTabeName("tblClientInfo");
        if (!strWhere.Equals(""))
          strWhere = " or fSyncDate>'" + strWhere + "'";

        List<tblClientInfo> lstTEMP_Main = _db1.bllClientInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
        foreach (tblClientInfo temp_Main in lstTEMP_Main)
        {
          tblClientInfo temp_Sub = _db2.bllClientInfo.GetModel(temp_Main.fClientID, true);
          // Insertion into _db2 happens before any timestamp is examined, so a row missing there
          // is copied whatever its fSyncLastModifyDate holds, empty included.
          if (temp_Sub == null)
            _db2.bllClientInfo.Add(temp_Main, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientInfo.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientInfo.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientInfo.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientInfo.Update(temp_Sub, true);

          if (temp_Main.fSyncDate == "" && (temp_Sub == null || string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) >= 0))
            _db1.bllClientInfo.Update(temp_Main, true);
        }
        // The widened filter lets tblClientInfo rows in _db2 with a recent fSyncDate be rechecked
        // against _db1 even when their modification mark is older.
        List<tblClientInfo> lstTEMP_Sub = _db2.bllClientInfo.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strWhere, true);
        foreach (tblClientInfo temp_Sub in lstTEMP_Sub)
        {
          tblClientInfo temp_Main = _db1.bllClientInfo.GetModel(temp_Sub.fClientID, true);
          if (temp_Main == null)
            _db1.bllClientInfo.Add(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientInfo.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientInfo.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientInfo.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientInfo.Update(temp_Sub, true);

          if (temp_Sub.fSyncDate == "" && (temp_Main == null || string.Compare(temp_Sub.fSyncLastModifyDate, temp_Main.fSyncLastModifyDate) >= 0))
            _db2.bllClientInfo.Update(temp_Sub, true);
        }
      }
      catch (Exception ex)
      {
        msgErr = ex.Message;
      }
      return msgErr;
    }
    /// <summary>
    /// Reconciles tblClientSuggest through bllClientSuggest, pairing rows on fSuggestID in the same
    /// two passes as the methods above.
    /// </summary>
    public string ClientSuggest_SyncData(serverDB _db1, serverDB _db2)
    {
      string msgErr = "";
      try
      {
        string strWhere = _db1.bllIMmsgMgr.GetTabeName("tblClientSuggest");
        if (!strWhere.Equals(""))
          strWhere = " or fSyncDate>'" + strWhere + "'";

        List<tblClientSuggest> lstTEMP_Main = _db1.bllClientSuggest.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
        foreach (tblClientSuggest temp_Main in lstTEMP_Main)
        {
          tblClientSuggest temp_Sub = _db2.bllClientSuggest.GetModel(temp_Main.fSuggestID, true);
          // The branch that copies _db2 into _db1 here writes temp_Sub, the object just read from
          // _db2, in place of the _db1 row with the same fSuggestID.
          if (temp_Sub == null)
            _db2.bllClientSuggest.Add(temp_Main, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientSuggest.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientSuggest.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientSuggest.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientSuggest.Update(temp_Sub, true);

          if (temp_Main.fSyncDate == "" && (temp_Sub == null || string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) >= 0))
            _db1.bllClientSuggest.Update(temp_Main, true);
        }
        List<tblClientSuggest> lstTEMP_Sub = _db2.bllClientSuggest.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strWhere, true);
        foreach (tblClientSuggest temp_Sub in lstTEMP_Sub)
        {
          tblClientSuggest temp_Main = _db1.bllClientSuggest.GetModel(temp_Sub.fSuggestID, true);
          if (temp_Main == null)
            _db1.bllClientSuggest.Add(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientSuggest.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientSuggest.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientSuggest.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientSuggest.Update(temp_Sub, true);

          // This step can write temp_Sub back to _db2 right after the chain above has copied it to
          // _db1 for the same row; both writes use the same object.
          if (temp_Sub.fSyncDate == "" && (temp_Main == null || string.Compare(temp_Sub.fSyncLastModifyDate, temp_Main.fSyncLastModifyDate) >= 0))
            _db2.bllClientSuggest.Update(temp_Sub, true);
        }
      }
      catch (Exception ex)
      {
        msgErr = ex.Message;
      }
      return msgErr;
    }
    /// <summary>
    /// Reconciles tblClientType through bllClientType, pairing rows on fClientTypeID with the same
    /// filters and branch rules.
    /// </summary>
    public string ClientType_SyncData(serverDB _db1, serverDB _db2)
    {
      string msgErr = "";
      try
      {
        string strWhere = _db1.bllIMmsgMgr.GetTabeName("tblClientType");
        if (!strWhere.Equals(""))
          strWhere = " or fSyncDate>'" + strWhere + "'";

        List<tblClientType> lstTEMP_Main = _db1.bllClientType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
        foreach (tblClientType temp_Main in lstTEMP_Main)
        {
          // A tblClientType row present only in _db2 is not found by this loop; it is picked up by
          // the second pass, whose list is drawn from _db2.
          tblClientType temp_Sub = _db2.bllClientType.GetModel(temp_Main.fClientTypeID, true);
          if (temp_Sub == null)
            _db2.bllClientType.Add(temp_Main, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientType.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientType.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientType.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientType.Update(temp_Sub, true);

          if (temp_Main.fSyncDate == "" && (temp_Sub == null || string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) >= 0))
            _db1.bllClientType.Update(temp_Main, true);
        }
        // An exception raised here after the first loop finished leaves the first pass's writes to
        // tblClientType in place, and the message is returned.
        List<tblClientType> lstTEMP_Sub = _db2.bllClientType.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strWhere, true);
        foreach (tblClientType temp_Sub in lstTEMP_Sub)
        {
          tblClientType temp_Main = _db1.bllClientType.GetModel(temp_Sub.fClientTypeID, true);
          if (temp_Main == null)
            _db1.bllClientType.Add(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientType.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientType.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientType.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientType.Update(temp_Sub, true);

          if (temp_Sub.fSyncDate == "" && (temp_Main == null || string.Compare(temp_Sub.fSyncLastModifyDate, temp_Main.fSyncLastModifyDate) >= 0))
            _db2.bllClientType.Update(temp_Sub, true);
        }
      }
      catch (Exception ex)
      {
        msgErr = ex.Message;
      }
      return msgErr;
    }
    /// <summary>
    /// Reconciles tblClientYYList through bllClientYYList, pairing rows on fID with the same
    /// two-pass rules as the other methods.
    /// </summary>
    public string ClientYYList_SyncData(serverDB _db1, serverDB _db2)
    {
      string msgErr = "";
      try
      {
        string strWhere = _db1.bllIMmsgMgr.GetTabeName("tblClientYYList");
        if (!strWhere.Equals(""))
          strWhere = " or fSyncDate>'" + strWhere + "'";

        List<tblClientYYList> lstTEMP_Main = _db1.bllClientYYList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
        foreach (tblClientYYList temp_Main in lstTEMP_Main)
        {
          // If GetModel throws instead of returning null, control leaves both loops for the catch,
          // and the rest of tblClientYYList is not processed.
          tblClientYYList temp_Sub = _db2.bllClientYYList.GetModel(temp_Main.fID, true);
          if (temp_Sub == null)
            _db2.bllClientYYList.Add(temp_Main, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientYYList.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientYYList.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientYYList.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientYYList.Update(temp_Sub, true);

          if (temp_Main.fSyncDate == "" && (temp_Sub == null || string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) >= 0))
            _db1.bllClientYYList.Update(temp_Main, true);
        }
        List<tblClientYYList> lstTEMP_Sub = _db2.bllClientYYList.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strWhere, true);
        foreach (tblClientYYList temp_Sub in lstTEMP_Sub)
        {
          tblClientYYList temp_Main = _db1.bllClientYYList.GetModel(temp_Sub.fID, true);
          if (temp_Main == null)
            _db1.bllClientYYList.Add(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllClientYYList.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllClientYYList.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllClientYYList.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllClientYYList.Update(temp_Sub, true);

          // The comparison here is written sub against main, the reverse of the chain above, so >=
          // 0 means _db2's text is at least as high as _db1's.
          if (temp_Sub.fSyncDate == "" && (temp_Main == null || string.Compare(temp_Sub.fSyncLastModifyDate, temp_Main.fSyncLastModifyDate) >= 0))
            _db2.bllClientYYList.Update(temp_Sub, true);
        }
      }
      catch (Exception ex)
      {
        msgErr = ex.Message;
      }
      return msgErr;
    }
    /// <summary>
    /// Reconciles tblConfig through bllConfig, pairing rows on fCfgID in the same two passes and
    /// with the same rules as every method above.
    /// </summary>
    public string Config_SyncData(serverDB _db1, serverDB _db2)
    {
      string msgErr = "";
      try
      {
        // As in every method here, a non-empty result is placed between single quotes exactly as
        // returned and joined to the filter with a leading " or ".
        string strWhere = _db1.bllIMmsgMgr.GetTabeName("tblConfig");
        if (!strWhere.Equals(""))
          strWhere = " or fSyncDate>'" + strWhere + "'";

        List<tblConfig> lstTEMP_Main = _db1.bllConfig.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null", true);
        foreach (tblConfig temp_Main in lstTEMP_Main)
        {
          tblConfig temp_Sub = _db2.bllConfig.GetModel(temp_Main.fCfgID, true);
          if (temp_Sub == null)
            _db2.bllConfig.Add(temp_Main, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllConfig.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllConfig.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllConfig.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllConfig.Update(temp_Sub, true);

          if (temp_Main.fSyncDate == "" && (temp_Sub == null || string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) >= 0))
            _db1.bllConfig.Update(temp_Main, true);
        }
        List<tblConfig> lstTEMP_Sub = _db2.bllConfig.GetModelList("fSyncLastModifyDate >= fSyncDate or fSyncDate is null " + strWhere, true);
        foreach (tblConfig temp_Sub in lstTEMP_Sub)
        {
          // After a first-pass insert into _db1, this lookup returns that row, so the second loop
          // compares timestamps instead of adding it again.
          tblConfig temp_Main = _db1.bllConfig.GetModel(temp_Sub.fCfgID, true);
          if (temp_Main == null)
            _db1.bllConfig.Add(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate == "" && temp_Sub.fSyncLastModifyDate != "")
            _db1.bllConfig.Update(temp_Sub, true);
          else if (temp_Main.fSyncLastModifyDate != "" && temp_Sub.fSyncLastModifyDate == "")
            _db2.bllConfig.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) > 0)
            _db2.bllConfig.Update(temp_Main, true);
          else if (string.Compare(temp_Main.fSyncLastModifyDate, temp_Sub.fSyncLastModifyDate) < 0)
            _db1.bllConfig.Update(temp_Sub, true);

          if (temp_Sub.fSyncDate == "" && (temp_Main == null || string.Compare(temp_Sub.fSyncLastModifyDate, temp_Main.fSyncLastModifyDate) >= 0))
            _db2.bllConfig.Update(temp_Sub, true);
        }
      }
      catch (Exception ex)
      {
        // Only this table's work stops here; the message goes back to the caller as the method's
        // result.
        msgErr = ex.Message;
      }
      // Empty unless the catch has recorded an error.
      return msgErr;
    }
  }
}
