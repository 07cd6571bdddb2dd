/*
 * Static helpers for a WinForms client built on DevComponents controls. They cover menu permission
 * checks against the logged-in user's menu lists, and filling ComboBoxEx and ComboTree controls
 * from the tblListType/tblList dictionary and other tables. They also turn images and files into
 * bytes and back, append total and average rows to DataTables, write project income/expense
 * records and send workflow notice e-mails. Most methods build SQL text from values passed through
 * SqlStr, run it through tdb's business objects or tdb.dbSQLRemote, and swallow exceptions, so the
 * control or return value stays at its default. Shared state is the session data in loginInfo and
 * two static grid fonts. Combo loaders clear Items, optionally add an 'all' entry, add the rows,
 * select through tDotNetBar.CmbSelect and finally set the drop-down style.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.IO;
using System.Drawing;
using BELVATRA.Model;
using System.Data;
using System.Security.Cryptography;
using BELVATRA.Common;
using System.Drawing.Drawing2D;
using BELVATRA.Lib;
using BELVATRA.Lib.zip;

namespace IXVANOR.BLL
{
    /// <summary>
    /// 公共处理-2008-10-14-
    /// </summary>
    public static class tUtils
    {
        /// <summary>
        /// Platform call into user32 FlashWindow; a caller passes a form's Handle, and each call
        /// with blnVert true switches the caption highlight once, so a visible flash needs repeated
        /// calls, for example from a timer.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern Boolean FlashWindow(IntPtr hWnd, Boolean blnVert);

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        /// <param name="_value"></param>
        /// <returns></returns>
        private static string SqlStr(string _value)
        {
            // Doubles every single quote so a value can sit inside a '...' SQL literal, e.g.
            // O'Neil becomes O''Neil; null stays null, and string concatenation then turns it into
            // an empty literal ''.
            return _value == null ? null : _value.Replace("'", "''");
        }

        #region 权限控制处理
        /// <summary>
        /// 权限判断
        /// </summary>
        /// <param name="_MenuNb">菜单编号</param>
        /// <returns></returns>
        public static bool checkPopedom(string _MenuNb)
        {
            // Grants access only when the menu number appears in both the login menu list and the
            // registration menu list, or when the registration list is "-1". Missing lists, a
            // login list of two characters or fewer, or an empty menu number all leave the result
            // false.
            bool popedom = false;
            try
            {
                if (loginInfo.loginRegInfo.MenuNbList != null && loginInfo.loginMenuNbList != null &&
                    loginInfo.loginMenuNbList.Length > 2 && _MenuNb != null && _MenuNb.Length > 0)
                {
                    // Wrapping the number in commas makes the IndexOf test match whole entries
                    // only: with a list stored as ",A01,A012," the key ",A01," matches, while
                    // ",A0," does not match inside ",A01,". The lists must therefore be stored
                    // with leading and trailing commas.
                    string AllMenuNb = "," + _MenuNb + ",";
                    if (loginInfo.loginMenuNbList.IndexOf(AllMenuNb) > -1)
                    {
                        // A registration list equal to "-1" stands for every menu, but the login
                        // list check above has already been passed, so the user's own menu list
                        // still limits access.
                        if (loginInfo.loginRegInfo.MenuNbList.IndexOf(AllMenuNb) > -1 ||
                            loginInfo.loginRegInfo.MenuNbList.Equals("-1"))
                        {
                            popedom = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, such as loginRegInfo being null, ends in a denied check rather
                // than propagating to the caller.
                popedom = false;
            }
            return popedom;
        }
        /// <summary>
        /// 按小数位数取整
        /// </summary>
        /// <param name="v">数值</param>
        /// <param name="x">小数位数</param>
        /// <returns></returns>
        public static double Round(double v, int x)
        {
            try
            {
                // Works on the absolute value so that negative numbers round symmetrically to
                // positive ones, then restores the sign at the end.
                bool isNegative = false;
                if (v < 0)
                {
                    isNegative = true;
                    v = -v;
                }
                int multiple = 1;
                // Builds 10 to the power x as an int multiplier; for x of 0 or less the loop does
                // not run, the multiplier stays 1 and v is rounded to a whole number.
                for (int i = 1; i <= x; i++)
                {
                    multiple *= 10;
                }
                // Math.Round without a MidpointRounding argument rounds halves to the even
                // neighbour. Example: Round(-1.25, 1) makes v 1.25, scales it to 12.5, rounds that
                // to 12, divides back to 1.2 and returns -1.2.
                double value = Math.Round(v * multiple, 0);
                v = value / multiple;
                if (isNegative)
                {
                    v = -v;
                }
                return v;
            }
            catch
            {
                // Any failure inside the calculation returns 0 instead of throwing, so callers
                // cannot tell an error from a true zero.
                return 0;
            }
        }
        /// <summary>
        /// 判断菜单编号是否是可用菜单-按用户注册菜单编号为准
        /// </summary>
        /// <param name="_MenuNb"></param>
        /// <returns></returns>
        public static bool checkPopedomReg(string _MenuNb)
        {
            // Same comma-key test as checkPopedom, but it only consults the registration menu
            // list, so a menu counts as usable whenever registration allows it, whatever the
            // user's own menu list says.
            bool popedom = false;
            try
            {
                if (loginInfo.loginRegInfo.MenuNbList != null && _MenuNb != null && _MenuNb.Length > 0)
                {
                    string AllMenuNb = "," + _MenuNb + ",";
                    // "-1" in the registration list accepts every menu number; otherwise the
                    // ",number," key must occur in the comma-delimited list.
                    if (loginInfo.loginRegInfo.MenuNbList.Equals("-1") ||
                       loginInfo.loginRegInfo.MenuNbList.IndexOf(AllMenuNb) > -1)
                    {
                        popedom = true;
                    }
                }
            }
            catch (Exception)
            {
                popedom = false;
            }
            return popedom;
        }
        #endregion

        /// <summary>
        /// 取菜单参数
        /// </summary>
        /// <param name="_MenuNb"></param>
        /// <returns></returns>
        public static List<string> getMenuParam(string _MenuNb)
        {
            // Returns the trimmed fParam1 and fParam2 of the menu record in that order, skipping
            // null or blank ones, so the list holds zero, one or two entries. A missing menu or a
            // lookup error gives an empty list, never null.
            List<string> lst = new List<string>();
            try
            {
                TWFMenu mod = tdb.bllMenu.GetModel(_MenuNb);
                if (mod != null)
                {
                    if (mod.fParam1 != null && mod.fParam1.Trim().Length > 0)
                    {
                        lst.Add(mod.fParam1.Trim());
                    }
                    if (mod.fParam2 != null && mod.fParam2.Trim().Length > 0)
                    {
                        lst.Add(mod.fParam2.Trim());
                    }
                }
            }
            catch { }
            return lst;
        }

        #region 下拉列表数据处理
        /// <summary>
        /// 数据显示-ComboBox
        /// </summary>
        /// <param name="_ListTypeNb">tblListType.fListTypeNb</param>
        /// <param name="_SelectedNb">被选中的对象编号</param>
        /// <param name="_ComboBox"></param>
        public static void LoadListCmb(string _ListTypeNb, string _SelectedNb, ref ComboBoxEx _ComboBox)
        {
            try
            {
                // Passes null for _AllNb and _AllTxt, so no leading 'all' item is added and the
                // rows come out in fSort order from the five-argument overload.
                LoadListCmb(_ListTypeNb, _SelectedNb, ref _ComboBox, null, null);
            }
            catch
            { }
        }
        /// <summary>
        /// 数据显示-ComboBox
        /// </summary>
        /// <param name="_ListTypeNb">tblListType.fListTypeNb</param>
        /// <param name="_SelectedNb">被选中的对象编号</param>
        /// <param name="_ComboBox"></param>
        public static void LoadListCmb(string _ListTypeNb, string _SelectedNb, string _SelectedTxt, ref ComboBoxEx _ComboBox)
        {
            try
            {
                // Routes to the overload that can also select by display text; its query has no
                // ORDER BY, so row order is whatever the data layer returns.
                LoadListCmb(_ListTypeNb, _SelectedNb, _SelectedTxt, ref _ComboBox, null, null);
            }
            catch
            { }
        }
        /// <summary>
        /// 数据显示-ComboBox
        /// </summary>
        /// <param name="_ListTypeNb">tblListType.fListTypeNb</param>
        /// <param name="_SelectedNb">被选中的对象编号</param>
        /// <param name="_ComboBox"></param>
        public static void LoadPriListCmb(string _ListTypeNb, string _SelectedNb, ref ComboBoxEx _ComboBox, string _Tag)
        {
            try
            {
                // Loads only rows whose fTag equals _Tag and whose own fIsShow is '1', with no
                // leading 'all' item; a null _Tag becomes an empty literal in the filter.
                LoadListCmb(_ListTypeNb, _SelectedNb, ref _ComboBox, null, null, _Tag);
            }
            catch
            { }
        }
        /// <summary>
        /// 数据显示-ComboBox
        /// </summary>
        /// <param name="_ListTypeNb">tblListType.fListTypeNb</param>
        /// <param name="_SelectedNb">被选中的对象编号</param>
        /// <param name="_ComboBox"></param>
        /// <param name="_AllNb">是否有所有这项，tblList.fListID，可为空</param>
        public static void LoadListCmb(string _ListTypeNb, string _SelectedNb, ref ComboBoxEx _ComboBox, string _AllNb)
        {
            try
            {
                // Adds a leading item named _AllNb with the default caption 所有分类, because _AllTxt
                // is passed as null.
                LoadListCmb(_ListTypeNb, _SelectedNb, ref _ComboBox, _AllNb, null);
            }
            catch
            { }
        }

        /// <summary>
        /// 数据显示-ComboTree
        /// </summary>
        /// <param name="_ListTypeNb">tblListType.fListTypeNb</param>
        /// <param name="_SelectedNbList">被选中的对象编号List</param>
        /// <param name="_ComboTree">ComboTree</param>
        /// <param name="_AllNb">是否有所有这项，tblList.fListID，可为空</param>
        /// <param name="_AllTxt">是否有所有这项，所有，可为空</param>
        public static void LoadListCmbTree(string _ListTypeNb, string _SelectedNbList, ref ComboTree _ComboTree, string _AllNb, string _AllTxt)
        {
            try
            {

                // Nodes are cleared first, so an empty, unknown or hidden list type leaves an
                // empty tree rather than stale nodes.
                _ComboTree.Nodes.Clear();
                if (_ListTypeNb != null && _ListTypeNb.Trim().Length > 0)
                {
                    tblListType mod = tdb.bllListType.GetModelByCache(_ListTypeNb);
                    // The list type is loaded through GetModelByCache and its rows are shown only
                    // when the type's fIsShow, trimmed, is exactly "1".
                    if (mod != null && mod.fIsShow != null && mod.fIsShow.Trim().Equals("1"))
                    {
                        // No ORDER BY is added here, unlike the ComboBoxEx loader, so node order
                        // follows the data layer's default.
                        List<tblList> lst = tdb.bllList.GetModelList(" fListTypeNb='" + SqlStr(_ListTypeNb) + "'  ");
                        string[] selectIDs = null;
                        if (_SelectedNbList != null && _SelectedNbList.Trim().Length > 0)
                        {
                            // _SelectedNbList is a plain comma list of fListID values such as
                            // "id1,id2"; the entries are not trimmed, so a space after a comma
                            // prevents a match.
                            selectIDs = _SelectedNbList.Trim().Split(',');
                        }
                        Node nSel = null;

                        foreach (tblList item in lst)
                        {
                            Node n = new Node();
                            n.Name = item.fListID;
                            n.Text = item.fName;
                            n.CheckBoxVisible = true;

                            // Each node is checked when its fListID equals any selected id, and
                            // the first node checked across the whole list is remembered as the
                            // one to select.
                            if (selectIDs != null && selectIDs.Length > 0)
                            {
                                foreach (string objSelectedNb in selectIDs)
                                {
                                    if (objSelectedNb.Equals(n.Name))
                                    {
                                        n.Checked = true;
                                        if (nSel == null)
                                        {
                                            nSel = n;
                                        }
                                        else
                                        {
                                            // A second match for the same node can only come from
                                            // a repeated id in the list, and it ends the inner
                                            // scan early.
                                            break;
                                        }
                                    }
                                }
                            }
                            _ComboTree.Nodes.Add(n);
                        }
                        // Keeps the popup open after a click so several checkboxes can be ticked
                        // in one opening, and highlights selected cells.
                        _ComboTree.SelectionClosesPopup = false;
                        _ComboTree.SelectionBoxStyle = eSelectionStyle.HighlightCells;
                        if (nSel != null)
                        {
                            // Only the first checked node becomes SelectedNode; the other matches
                            // stay checked without being selected.
                            _ComboTree.SelectedNode = nSel;
                        }

                    }
                }
            }
            catch
            { }
        }



        /// <summary>
        /// 数据显示-ComboBx
        /// </summary>
        /// <param name="_ListTypeNb">tblListType.fListTypeNb</param>
        /// <param name="_SelectedNb">被选中的对象编号</param>
        /// <param name="_ComboBox"></param>
        /// <param name="_AllNb">是否有所有这项，tblList.fListID，可为空</param>
        /// <param name="_AllTxt">是否有所有这项，所有，可为空</param>
        public static void LoadListCmb(string _ListTypeNb, string _SelectedNb, ref ComboBoxEx _ComboBox, string _AllNb, string _AllTxt)
        {
            // tttt records the last step reached; the catch prefixes the error text with it, so
            // the shown message tells which stage threw.
            string tttt = "";
            try
            {

                // Clears the items before anything else, so on any early exit the combo is empty
                // apart from an optional 'all' item.
                _ComboBox.Items.Clear();
                tttt = "11111111111111111111111111111";
                // A non-null _AllNb, even an empty string, adds a leading entry whose Name is
                // _AllNb; a null _AllTxt falls back to the caption 所有分类.
                if (_AllNb != null)
                {
                    if (_AllTxt == null)
                    {
                        _AllTxt = "所有分类";
                    }
                    ComboBoxItem item = new ComboBoxItem();
                    item.Name = _AllNb; item.Text = _AllTxt;
                    _ComboBox.Items.Add(item);
                }
                tttt = "22222222222222222222222";
                 
                if (_ListTypeNb != null && _ListTypeNb.Trim().Length > 0)
                {
                    tttt = "333333333333333333333333";
                    // The list type comes from a cache keyed by its number; a null result, a null
                    // fIsShow or any value other than "1" leaves only the 'all' item.
                    tblListType mod = tdb.bllListType.GetModelByCache(_ListTypeNb);
                     tttt = "44444444444444444444444444";
                    if (mod != null && mod.fIsShow != null && mod.fIsShow.Trim().Equals("1"))
                    {
                        tttt = "5555555555555555555555555";
                        // Rows are ordered by fSort, so the combo keeps the order maintained in
                        // the dictionary table.
                        List<tblList> lst = tdb.bllList.GetModelList(" fListTypeNb='" + SqlStr(_ListTypeNb) + "' order by fSort ");
                        tttt = "66666666666666666666666666";
                        foreach (tblList item in lst)
                        {
                            tttt = "7777777777777777777";
                            ComboBoxItem cmbItem = new ComboBoxItem();
                            cmbItem.Name = item.fListID; cmbItem.Text = item.fName;
                            _ComboBox.Items.Add(cmbItem);
                        }
                        tttt = "8888888888888888888888";
                        if (_SelectedNb != null && _SelectedNb.Trim().Length > 0)
                        {
                            tttt = "999999999999999999999";
                            // CmbSelect is called with an empty text, so the match is made on the
                            // item Name (fListID) only; when nothing matches, the current
                            // selection is left unchanged.
                            ComboBoxItem cmbItem = tDotNetBar.CmbSelect(_ComboBox, _SelectedNb,"");
                            if (cmbItem != null)
                            {
                                _ComboBox.SelectedItem = cmbItem;
                            }
                        }
                        tttt = "aaaaaaaaaaaaaaaaaaa";

                        // fIsEdit "1" lets the user type free text (DropDown); any other value
                        // restricts the user to the listed items (DropDownList). The style is set
                        // after selection.
                        if (mod.fIsEdit != null && mod.fIsEdit.Trim().Equals("1"))
                        {
                            _ComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                        }
                        else
                        {
                            _ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                        }
                        tttt = "bbbbbbbbbbbbbbbbbbb";
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the sibling overloads, this one shows the exception to the user, prefixed
                // with the last tttt marker reached, instead of failing silently.
                tMessage.ShowMsg_Exclamation(tttt + ex.ToString()); ;
            }
        }
        /// <summary>
        /// 数据显示-ComboBx
        /// </summary>
        /// <param name="_ListTypeNb">tblListType.fListTypeNb</param>
        /// <param name="_SelectedNb">被选中的对象编号</param>
        /// <param name="_ComboBox"></param>
        /// <param name="_AllNb">是否有所有这项，tblList.fListID，可为空</param>
        /// <param name="_AllTxt">是否有所有这项，所有，可为空</param>
        public static void LoadListCmb(string _ListTypeNb, string _SelectedNb, string _SelectedTxt, ref ComboBoxEx _ComboBox, 
            string _AllNb, string _AllTxt)
        {
            try
            {
                // Same flow as the five-argument loader, but with no ORDER BY and with a fallback
                // that selects by display text when no id is given.
                _ComboBox.Items.Clear();
                if (_AllNb != null)
                {
                    if (_AllTxt == null)
                    {
                        _AllTxt = "所有分类";
                    }
                    ComboBoxItem item = new ComboBoxItem();
                    item.Name = _AllNb; item.Text = _AllTxt;
                    _ComboBox.Items.Add(item);
                }
                if (_ListTypeNb != null && _ListTypeNb.Trim().Length > 0)
                {
                    tblListType mod = tdb.bllListType.GetModelByCache(_ListTypeNb);
                    if (mod != null && mod.fIsShow != null && mod.fIsShow.Trim().Equals("1"))
                    {
                        List<tblList> lst = tdb.bllList.GetModelList(" fListTypeNb='" + SqlStr(_ListTypeNb) + "'  ");
                        foreach (tblList item in lst)
                        {
                            ComboBoxItem cmbItem = new ComboBoxItem();
                            cmbItem.Name = item.fListID; cmbItem.Text = item.fName;
                            _ComboBox.Items.Add(cmbItem);
                        }
                        // An id takes precedence: _SelectedTxt is consulted only when _SelectedNb
                        // is null or blank, and then CmbSelect receives an empty id and matches on
                        // Text.
                        if (_SelectedNb != null && _SelectedNb.Trim().Length > 0)
                        {
                            ComboBoxItem cmbItem = tDotNetBar.CmbSelect(_ComboBox, _SelectedNb,"");
                            if (cmbItem != null)
                            {
                                _ComboBox.SelectedItem = cmbItem;
                            }
                        }
                        else if (_SelectedTxt != null && _SelectedTxt.Trim().Length > 0)
                        {
                            // Text-based selection is for callers that only stored the display
                            // name; when several items share that name, CmbSelect decides which
                            // one is returned.
                            ComboBoxItem cmbItem = tDotNetBar.CmbSelect(_ComboBox, "", _SelectedTxt);
                            if (cmbItem != null)
                            {
                                _ComboBox.SelectedItem = cmbItem;
                            }
                        }
                        if (mod.fIsEdit != null && mod.fIsEdit.Trim().Equals("1"))
                        {
                            _ComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                        }
                        else
                        {
                            _ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                        }
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 数据显示-ComboBx
        /// </summary>
        /// <param name="_ListTypeNb">tblListType.fListTypeNb</param>
        /// <param name="_SelectedNb">被选中的对象编号</param>
        /// <param name="_ComboBox"></param>
        /// <param name="_AllNb">是否有所有这项，tblList.fListID，可为空</param>
        /// <param name="_AllTxt">是否有所有这项，所有，可为空</param>
        public static void LoadListCmb(string _ListTypeNb, string _SelectedNb, ref ComboBoxEx _ComboBox, string _AllNb, string _AllTxt, string _Tag)
        {
            try
            {
                // Variant filtered by tag: besides the list type, rows must carry fTag equal to
                // _Tag and an fIsShow of '1' on the row itself.
                _ComboBox.Items.Clear();
                if (_AllNb != null)
                {
                    if (_AllTxt == null)
                    {
                        _AllTxt = "所有分类";
                    }
                    ComboBoxItem item = new ComboBoxItem();
                    item.Name = _AllNb; item.Text = _AllTxt;
                    _ComboBox.Items.Add(item);
                }
                if (_ListTypeNb != null && _ListTypeNb.Trim().Length > 0)
                {
                    tblListType mod = tdb.bllListType.GetModelByCache(_ListTypeNb);
                    if (mod != null && mod.fIsShow != null && mod.fIsShow.Trim().Equals("1"))
                    {
                        // Both the type number and the tag are escaped with SqlStr before being
                        // put inside quotes.
                        List<tblList> lst = tdb.bllList.
                          GetModelList(" fListTypeNb='" + SqlStr(_ListTypeNb) + "'  and fTag ='" + SqlStr(_Tag) + "' and fIsShow='1'");
                        foreach (tblList item in lst)
                        {
                            ComboBoxItem cmbItem = new ComboBoxItem();
                            cmbItem.Name = item.fListID; cmbItem.Text = item.fName;
                            _ComboBox.Items.Add(cmbItem);
                        }
                        if (_SelectedNb != null && _SelectedNb.Trim().Length > 0)
                        {
                            ComboBoxItem cmbItem = tDotNetBar.CmbSelect(_ComboBox, _SelectedNb, "");
                            if (cmbItem != null)
                            {
                                _ComboBox.SelectedItem = cmbItem;
                            }
                        }
                        if (mod.fIsEdit != null && mod.fIsEdit.Trim().Equals("1"))
                        {
                            _ComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                        }
                        else
                        {
                            _ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Convenience overload with no leading 'all' item.
        /// </summary>
        public static void LoadListCmb_tag(string _ListTypeNb, string _SelectedNb, ref ComboBoxEx _ComboBox)
        {
            LoadListCmb_tag(_ListTypeNb, _SelectedNb, ref _ComboBox, null, null);
        }

        public static void LoadListCmb_tag(string _ListTypeNb, string _SelectedNb, ref ComboBoxEx _ComboBox, string _AllNb, string _AllTxt)
        {
            try
            {
                // Shows only the block of the list that surrounds the selected item. Rows with a
                // non-empty fTag act as boundaries: the block runs from the nearest tagged row at
                // or before the selected row's fSort to the nearest tagged row after it, both
                // included.
                _ComboBox.Items.Clear();
                if (_AllNb != null)
                {
                    if (_AllTxt == null)
                    {
                        _AllTxt = "所有分类";
                    }
                    ComboBoxItem item = new ComboBoxItem();
                    item.Name = _AllNb; item.Text = _AllTxt;
                    _ComboBox.Items.Add(item);
                }
                if (_ListTypeNb != null && _ListTypeNb.Trim().Length > 0)
                {
                    tblListType mod = tdb.bllListType.GetModelByCache(_ListTypeNb);
                    if (mod != null && mod.fIsShow != null && mod.fIsShow.Trim().Equals("1"))
                    {
                        string strsql = "";

                        DataTable dt;
                        // m_start stays 0 when nothing is selected or the id is not found, so the
                        // block then starts from the tagged row with fSort 0 or less and ends at
                        // the first tagged row above 0.
                        int m_start = 0;
                        if (_SelectedNb != null && _SelectedNb.Trim().Length > 0)
                        {
                            // Reads the fSort of the selected row, ignoring rows with
                            // fSyncRecordStatus below 0; StrToInt turns an unparsable value into
                            // 0.
                            strsql = "SELECT top 1 fSort FROM tblList WHERE fSyncRecordStatus>=0 and  (fListTypeNb = '" + SqlStr(_ListTypeNb) + "')  and (fListID = '" + SqlStr(_SelectedNb)
                           + "') ORDER BY fSort";
                            dt = tdb.dbSQLRemote.Query_dt(strsql);
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                m_start = BELVATRA.Common.Utils.StrToInt(dt.Rows[0]["fSort"].ToString(), 0);
                            }
                        }
                        int sort_start = 0;
                        //找起始点排序值
                        strsql = "SELECT top 1 fSort FROM tblList WHERE fSyncRecordStatus>=0 and (fListTypeNb = '" + SqlStr(_ListTypeNb) + "')  and  fsort <=" + m_start + " and (ftag<>null or ftag<>'') ORDER BY fSort desc ";
                        // Finds the highest fSort at or below m_start among rows whose fTag is not
                        // empty; this is the lower bound of the block.
                        dt = tdb.dbSQLRemote.Query_dt(strsql);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            sort_start = BELVATRA.Common.Utils.StrToInt(dt.Rows[0]["fSort"].ToString(), 0);
                        }
                        int sort_over = 0;
                        //找结束点排序值
                        strsql = "SELECT top 1 fSort FROM tblList WHERE fSyncRecordStatus>=0 and (fListTypeNb = '" + SqlStr(_ListTypeNb) + "')  and  fsort >" + m_start + " and (ftag<>null or ftag<>'') ORDER BY fSort  ";
                        // Finds the lowest fSort strictly above m_start among rows whose fTag is
                        // not empty; this is the upper bound, and that tagged row is itself
                        // included.
                        dt = tdb.dbSQLRemote.Query_dt(strsql);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            sort_over = BELVATRA.Common.Utils.StrToInt(dt.Rows[0]["fSort"].ToString(), 0);
                        }
                        // Example: tagged rows at fSort 10 and 20 and a selected row at 14 give
                        // sort_start 10 and sort_over 20, so rows 10 to 20 are listed. A bound of
                        // 0 means none was found and that side is left open.
                        strsql = "SELECT * FROM tblList WHERE fSyncRecordStatus>=0 and (fListTypeNb = '" + SqlStr(_ListTypeNb) + "') ";
                        if (sort_start > 0)
                        {
                            strsql += " and  fsort >=" + sort_start + " ";
                        }
                        if (sort_over > 0)
                        {
                            strsql += " and  fsort <=" + sort_over + " ";
                        }
                        strsql += "  ORDER BY fSort  ";
                        dt = tdb.dbSQLRemote.Query_dt(strsql);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                ComboBoxItem cmbItem = new ComboBoxItem();
                                cmbItem.Name = dt.Rows[i]["fListID"].ToString(); cmbItem.Text = dt.Rows[i]["fName"].ToString();
                                _ComboBox.Items.Add(cmbItem);
                            }
                        }
                        // Selection happens after the block is loaded; an id outside the block
                        // finds no item and leaves the combo unselected.
                        if (_SelectedNb != null && _SelectedNb.Trim().Length > 0)
                        {
                            ComboBoxItem cmbItem = tDotNetBar.CmbSelect(_ComboBox, _SelectedNb, "");
                            if (cmbItem != null)
                            {
                                _ComboBox.SelectedItem = cmbItem;
                            }
                        }
                        if (mod.fIsEdit != null && mod.fIsEdit.Trim().Equals("1"))
                        {
                            _ComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                        }
                        else
                        {
                            _ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        public static string getLoadList_Tag(string _ListTypeNb, string _ListID)
        {
            // Returns the distinct non-empty fTag values of the rows whose fSort is at or below
            // that of _ListID, wrapped as ",A,B,", so callers can test membership with
            // IndexOf(",A,"). With no rows, or on invalid input, it returns "".
            string strTag = "";
            try
            {
                if (_ListTypeNb != null && _ListTypeNb.Trim().Length > 0 && _ListID != null && _ListID.Trim().Length > 0)
                {
                    string strsql = "";

                    DataTable dt;
                    // The subquery takes the fSort of the first active row with that fListID, so
                    // the tags collected are those of all tagged rows up to and including the
                    // item's position.
                    strsql = "SELECT distinct fTag FROM tblList WHERE fSyncRecordStatus>=0 and (fListTypeNb = '" + SqlStr(_ListTypeNb)
                        + "')  and (ftag<>null or ftag<>'')  and fSort<=(select top 1 fSort from tblList where tblList.fSyncRecordStatus>=0 and fListID='" + SqlStr(_ListID) + "' )";
                    dt = tdb.dbSQLRemote.Query_dt(strsql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        strTag = ",";
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            strTag += dt.Rows[i]["fTag"].ToString() + ",";
                        }
                    }
                }
            }
            catch
            { }
            return strTag;

        }



        /// <summary>
        /// 取标记范围内的列表编号
        /// </summary>
        /// <param name="_ListTypeNb">tblListType.fListTypeNb</param>
        /// <param name="_Tag">标记</param>
        /// <param name="_where">附加条件，可为空</param>
        public static string getLoadTag_List(string _ListTypeNb, string _Tag, string _where)
        {
            // Returns ",id1,id2," holding the distinct fListID values of the list type whose fSort
            // is at or below the fSort of the row carrying _Tag; an empty result or invalid input
            // gives "".
            string strList = "";
            try
            {
                if (_ListTypeNb != null && _ListTypeNb.Trim().Length > 0 && _Tag != null && _Tag.Trim().Length > 0)
                {
                    string strsql = "";

                    DataTable dt;
                    strsql = "SELECT distinct fListID FROM tblList WHERE fSyncRecordStatus>=0 and (fListTypeNb = '" + SqlStr(_ListTypeNb)
                        + "')  and fSort<=(select top 1 fSort from tblList where tblList.fSyncRecordStatus>=0 and fTag='" + SqlStr(_Tag) + "' ) ";
                    // _where is appended unchanged after the subquery, so it must begin with its
                    // own connector, for example " and fIsShow='1'".
                    if (_where != null && _where.Trim().Length > 0)
                    {
                        strsql = strsql + _where;
                    }
                    dt = tdb.dbSQLRemote.Query_dt(strsql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        strList = ",";
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            strList += dt.Rows[i]["fListID"].ToString() + ",";
                        }
                    }
                }
            }
            catch
            { }
            return strList;

        }


        public static bool GetPrjIsItem(string _Prj)
        {
            // Reports whether the project has a non-empty fStateTag. A missing row or an empty tag
            // gives false; if the query itself throws, the initial true is returned.
            bool b = true;

            try
            {
                string strsql = "select fStateTag from tblPrjInfo where fSyncRecordStatus>=0 and fprjid='" + SqlStr(_Prj) + "'";
                DataTable mdt = tdb.dbSQLRemote.Query(strsql).Tables[0];
                if (mdt != null && mdt.Rows.Count > 0 &&
                    !BELVATRA.Common.Utils.ObjToStr(mdt.Rows[0]["fStateTag"],"").Equals(""))
                {
                    b = true;
                }
                else
                {
                    b = false;
                }

            }
            catch
            {
            }


            return b;
        }
        /// <summary>
        /// 数据显示-ComboBox-取List
        /// </summary>
        /// <param name="_ListTypeNbList">tblListType.fListTypeNb，多个以','分开</param>
        /// <param name="_SelectedNb">被选中的对象编号</param>
        /// <param name="_ComboBox"></param>
        /// <param name="_AllNb">是否有所有这项，tblList.fListID，可为空</param>
        public static void LoadListCmb_List(string _ListTypeNbList, string _SelectedNb, ref ComboBoxEx _ComboBox, string _AllNb)
        {
            try
            {
                LoadListCmb_List(_ListTypeNbList, _SelectedNb, ref _ComboBox, _AllNb, null);
            }
            catch
            { }
        }
        /// <summary>
        /// 数据显示-ComboBox-取List
        /// </summary>
        /// <param name="_ListTypeNbList">tblListType.fListTypeNb，多个以','分开</param>
        /// <param name="_SelectedNb">被选中的对象编号</param>
        /// <param name="_ComboBox"></param>
        /// <param name="_AllNb">是否有所有这项，tblList.fListID，可为空</param>
        /// <param name="_AllTxt">是否有所有这项，所有，可为空</param>
        public static void LoadListCmb_List(string _ListTypeNbList, string _SelectedNb, ref ComboBoxEx _ComboBox, string _AllNb, string _AllTxt)
        {
            try
            {
                // Fills one combo from several list types, in the order given; each item's text is
                // prefixed with its type name, e.g. "Colour --> Red", while Name stays the
                // fListID.
                _ComboBox.Items.Clear();
                if (_AllNb != null)
                {
                    if (_AllTxt == null)
                    {
                        // Here a null _AllTxt becomes an empty caption rather than 所有分类 as in the
                        // other loaders.
                        _AllTxt = "";
                    }
                    ComboBoxItem item = new ComboBoxItem();
                    item.Name = _AllNb; item.Text = _AllTxt;
                    _ComboBox.Items.Add(item);
                }

                if (_ListTypeNbList != null && _ListTypeNbList.Trim().Length > 0)
                {
                    // Entries of _ListTypeNbList are used as given; a blank entry from ",," or a
                    // trailing comma is skipped, but spaces around numbers are not trimmed.
                    String[] items = _ListTypeNbList.Split(',');
                    if (items != null && items.Length > 0)
                    {
                        for (int i = 0; i < items.Length; i++)
                        {
                            if (items[i] != null && items[i].Trim().Length > 0)
                            {
                                tblListType mod = tdb.bllListType.GetModelByCache(items[i]);
                                if (mod != null && mod.fIsShow != null && mod.fIsShow.Trim().Equals("1"))
                                {
                                    // The filter uses fListTypeNb from the cached type record
                                    // rather than the caller's text, and sorts each type's rows by
                                    // fsort.
                                    List<tblList> lst = tdb.bllList.GetModelList(" fListTypeNb='" + mod.fListTypeNb + "' order by fsort ");
                                    foreach (tblList item2 in lst)
                                    {
                                        ComboBoxItem cmbItem = new ComboBoxItem();
                                        cmbItem.Name = item2.fListID;
                                        cmbItem.Text = mod.fListTypeName + " --> " + item2.fName;
                                        _ComboBox.Items.Add(cmbItem);
                                    }
                                    // Selection is retried after each type is added, so an id
                                    // belonging to a later type is found once that type's items
                                    // are in the combo.
                                    if (_SelectedNb != null && _SelectedNb.Trim().Length > 0)
                                    {
                                        ComboBoxItem cmbItem = tDotNetBar.CmbSelect(_ComboBox, _SelectedNb,"");
                                        if (cmbItem != null)
                                        {
                                            _ComboBox.SelectedItem = cmbItem;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 数据显示-ComboBx-新录入数据
        /// </summary>
        /// <param name="_ListTypeNb">tblListType.fListTypeNb</param>
        /// <param name="_Name">内容名称</param>
        /// <returns></returns>
        public static string SaveListCmb(string _ListTypeNb, string _Name)
        {
            // Returns the fListID of the row with this name in the list type. When no such row
            // exists and the type allows automatic adding, it creates the row and returns the new
            // id; otherwise it returns "".
            string strID = "";
            try
            {
                if (_ListTypeNb != null && _ListTypeNb.Trim().Length > 0 && _Name != null && _Name.Trim().Length > 0)
                {
                    tblListType mod = tdb.bllListType.GetModelByCache(_ListTypeNb);
                    if (mod != null)
                    {
                        List<tblList> lst = tdb.bllList.GetModelList
                            (" fListTypeNb='" + SqlStr(_ListTypeNb) + "' and fName='" + SqlStr(_Name) + "'  ");
                        // The existence check matches fName exactly through the data layer; when
                        // duplicates exist, the first row returned decides the id.
                        if (lst == null || lst.Count < 1)
                        {
                            // New names are stored only when the type's fIsAutoAdd is "1"; any
                            // other value makes the method return "" for an unknown name.
                            if (mod.fIsAutoAdd != null && mod.fIsAutoAdd.Trim().Equals("1"))
                            {
                                tblList mod2 = new tblList();

                                mod2.fListID = BELVATRA.Common.Utils.getGUID();
                                mod2.fListTypeNb = _ListTypeNb;
                                mod2.fName = _Name;
                                // New rows get a fixed fSort of 100, editable status "1" and empty
                                // tag and text, and the list type is not checked for visibility.
                                mod2.fSort = 100;
                                mod2.fTag = "";
                                mod2.fTxt = "";
                                mod2.fIsEdit = "1";

                                tdb.bllList.Add(mod2);
                                strID = mod2.fListID;
                            }
                        }
                        else
                        {
                            strID = lst[0].fListID;
                        }
                    }
                }
            }
            catch
            { }

            return strID;
        }
        /// <summary>
        /// 取tblList内容
        /// </summary>
        /// <param name="_ListTypeNb"></param>
        /// <param name="_Name"></param>
        /// <param name="_blnAdd"></param>
        /// <returns></returns>
        public static tblList getListModel(string _ListTypeNb, string _Name, bool _blnAdd)
        {
            // Like SaveListCmb, but it returns the whole tblList model, skips the list type
            // lookup, and lets the caller decide through _blnAdd whether a missing name is
            // inserted. It returns null when the name is absent and _blnAdd is false, or when the
            // input is blank.
            tblList modList = null;
            try
            {
                if (_ListTypeNb != null && _ListTypeNb.Trim().Length > 0 && _Name != null && _Name.Trim().Length > 0)
                {
                    List<tblList> lst = tdb.bllList.GetModelList
                        (" fListTypeNb='" + SqlStr(_ListTypeNb) + "' and fName='" + SqlStr(_Name) + "'  ");
                    if (lst == null || lst.Count < 1)
                    {
                        if (_blnAdd)
                        {
                            tblList mod2 = new tblList();
                            mod2.fListID = BELVATRA.Common.Utils.getGUID();
                            mod2.fListTypeNb = _ListTypeNb;
                            mod2.fName = _Name;
                            mod2.fSort = 100;
                            mod2.fTag = "";
                            mod2.fTxt = "";
                            mod2.fIsEdit = "1";

                            tdb.bllList.Add(mod2);
                            modList = mod2;
                        }
                    }
                    else
                    {
                        modList = lst[0];
                    }
                }
            }
            catch
            { }
            return modList;
        }
        /// <summary>
        /// 取字典数据-按tblListType
        /// </summary>
        /// <param name="_ListTypeNb"></param>
        /// <returns></returns>
        public static List<tblList> getList_TypeList(string _ListTypeNb)
        {
            // Returns every row of the list type in the data layer's default order; a blank type
            // number or a failed query gives null, not an empty list.
            List<tblList> lstMod = null;
            try
            {
                if (_ListTypeNb != null && _ListTypeNb.Trim().Length > 0)
                {
                    lstMod = tdb.bllList.GetModelList(" fListTypeNb='" + SqlStr(_ListTypeNb) + "'  ");
                }
            }
            catch
            {
            }
            return lstMod;
        }
        /// <summary>
        /// 从tblList中取fName
        /// </summary>
        /// <param name="lstMod"></param>
        /// <param name="_ListID"></param>
        /// <returns></returns>
        public static string getList_Name(List<tblList> lstMod, string _ListID)
        {
            // Looks up a display name in a list already loaded, so repeated lookups need no
            // database call. It returns "" when the id is blank or absent.
            string strNm = "";
            try
            {
                if (lstMod != null && lstMod.Count > 0 && _ListID != null && _ListID.Trim().Length > 0)
                {
                    foreach (tblList item in lstMod)
                    {
                        // The argument is trimmed but the stored fListID is compared as stored, so
                        // an id saved with spaces will not match.
                        if (_ListID.Trim().Equals(item.fListID))
                        {
                            // A matching row with a null fName does not end the loop; the scan
                            // goes on in case a later row has the same id and a name.
                            if (item.fName != null)
                            {
                                strNm = item.fName.Trim();
                                break;
                            }
                        }
                    }
                }
            }
            catch
            { }
            return strNm;
        }
        /// <summary>
        /// 从tblList中取fTxt
        /// </summary>
        /// <param name="lstMod"></param>
        /// <param name="_ListName"></param>
        /// <returns></returns>
        public static string getList_Txt(List<tblList> lstMod, string _ListName)
        {
            // Reverse lookup by display name, returning the trimmed fTxt of the first matching row
            // with a non-null fTxt, or "" when there is none.
            string strNm = "";
            try
            {
                if (lstMod != null && lstMod.Count > 0 && _ListName != null && _ListName.Trim().Length > 0)
                {
                    foreach (tblList item in lstMod)
                    {
                        if (_ListName.Trim().Equals(item.fName))
                        {
                            if (item.fTxt != null)
                            {
                                strNm = item.fTxt.Trim();
                                break;
                            }
                        }
                    }
                }
            }
            catch
            { }
            return strNm;
        }
        /// <summary>
        /// 从tblList中取fImage
        /// </summary>
        /// <param name="lstMod"></param>
        /// <param name="_ListName"></param>
        /// <returns></returns>
        public static byte[] getList_Image(List<tblList> lstMod, string _ListName)
        {
            // Returns the fImage bytes of the first row with that name that has an image, or null;
            // the array is returned as it sits on the model.
            byte[] blPic = null;
            try
            {
                if (lstMod != null && lstMod.Count > 0 && _ListName != null && _ListName.Trim().Length > 0)
                {
                    foreach (tblList item in lstMod)
                    {
                        if (_ListName.Trim().Equals(item.fName))
                        {
                            if (item.fImage != null)
                            {
                                blPic = item.fImage;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            { }
            return blPic;
        }
        #endregion


        #region 用户的相关处理
        /// <summary>
        /// 处理人显示-ComboBox
        /// </summary>
        /// <param name="_PartID">部门编号</param>
        /// <param name="_RoleID">角色编号</param>
        /// <param name="_SelectedID">被选中的处理人</param>
        /// <param name="_ComboBox"></param>
        public static void LoadUserListCmb(string _PartID, string _RoleID, string _SelectedID, ref ComboBoxEx _ComboBox)
        {
            try
            {
                // A blank first item (empty Name and Text) is always added, so the user can choose
                // no handler.
                _ComboBox.Items.Clear();
                ComboBoxItem item = new ComboBoxItem();
                item.Name = ""; item.Text = "";
                _ComboBox.Items.Add(item);

                string strsql = "";
                // With a role, users are joined to TWFUserRole and both records must have
                // fSyncRecordStatus 0 or more; without a role, all active users are listed.
                if (_RoleID != null && _RoleID.Trim().Length > 0)
                {
                    strsql = "SELECT  TWFUserInfo.fUserID, TWFUserInfo.fUserName"
                                  + " FROM TWFUserInfo "
                                  + " INNER JOIN  TWFUserRole ON TWFUserInfo.fUserID = TWFUserRole.fUserID  "
                                  + " where TWFUserInfo.fSyncRecordStatus>=0 and TWFUserRole.fSyncRecordStatus>=0 "
                                  + " and (TWFUserRole.fRoleID = '" + SqlStr(_RoleID) + "') ";
                }
                else
                {
                    strsql = " SELECT  TWFUserInfo.fUserID, TWFUserInfo.fUserName FROM TWFUserInfo where fSyncRecordStatus>=0 ";
                }
                // Both base queries already end in a WHERE clause, so the department filter can be
                // appended with "and".
                if (_PartID != null && _PartID.Trim().Length > 0)
                {
                    strsql = strsql + " and TWFUserInfo.fPartID = '" + SqlStr(_PartID) + "'";
                }
                strsql += " order by TWFUserInfo.fUserName ";
                DataSet tmpdt = tdb.dbSQLRemote.Query(strsql);
                if (tmpdt != null && tmpdt.Tables.Count > 0 && tmpdt.Tables[0] != null)
                {
                    DataTable mTmp = tmpdt.Tables[0];
                    for (int i = 0; i < mTmp.Rows.Count; i++)
                    {
                        item = new ComboBoxItem();
                        item.Name = mTmp.Rows[i]["fUserID"].ToString();
                        item.Text = mTmp.Rows[i]["fUserName"].ToString();
                        _ComboBox.Items.Add(item);
                    }

                    // Selection matches on fUserID; a user missing from the filtered list is not
                    // selected and the blank item stays current.
                    if (_SelectedID != null && _SelectedID.Trim().Length > 0)
                    {
                        ComboBoxItem itme2 = tDotNetBar.CmbSelect(_ComboBox, _SelectedID, "");
                        if (itme2 != null)
                        {
                            _ComboBox.SelectedItem = itme2;
                        }
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 按角色取用户—
        /// </summary>
        /// <param name="_RoleID"></param>
        /// <param name="_UserName"></param>
        /// <returns></returns>
        public static TWFUserInfo getUserModel(string _RoleID, string _UserName)
        {
            // Finds a user by exact name within a role and returns a new model holding only
            // fUserID, fUserNb and fUserName, taken from the first matching row; otherwise it
            // returns null.
            TWFUserInfo modInfo = null;
            try
            {
                if (_RoleID != null && _RoleID.Trim().Length > 0 && _UserName != null && _UserName.Trim().Length > 0)
                {
                    string strsql = "";
                    strsql = "select TWFUserInfo.fUserID,TWFUserInfo.fUserNb,TWFUserInfo.fUserName \r\n"
                        + "from TWFUserInfo inner join TWFUserRole on TWFUserInfo.fUserID=TWFUserRole.fUserID\r\n"
                        + "where TWFUserInfo.fSyncRecordStatus>=0 and TWFUserRole.fSyncRecordStatus>=0 and TWFUserRole.fRoleID='" + SqlStr(_RoleID)
                        + "' and TWFUserInfo.fUserName='" + SqlStr(_UserName) + "' ";
                    DataTable mdt = tdb.dbSQLRemote.Query_dt(strsql);
                    if (mdt != null && mdt.Rows.Count > 0)
                    {
                        modInfo = new TWFUserInfo();
                        modInfo.fUserID = mdt.Rows[0]["fUserID"].ToString();
                        modInfo.fUserName = mdt.Rows[0]["fUserName"].ToString();
                        modInfo.fUserNb = mdt.Rows[0]["fUserNb"].ToString();
                    }
                }
            }
            catch
            {
            }
            return modInfo;
        }
        #endregion
        #region 汉字相关处理
        /// <summary>
        /// 获取首字符
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        public static string GetChinesePinYinCode(string strText)
        {
            // Builds an initial-letter code by passing each character through getSpell and joining
            // the results; ASCII characters come back unchanged. A null strText throws, since no
            // guard or catch is present.
            int m_len = strText.Length;
            string m_pwrxxx = "";
            for (int i = 0; i < m_len; i++)
            {
                m_pwrxxx += getSpell(strText.Substring(i, 1));
            }
            return m_pwrxxx;
        }

        public static string getSpell(string cnChar)
        {
            // Encodes the single character with code page 936; only characters that encode to two
            // or more bytes go through the table, and single-byte characters are returned as is.
            byte[] arrCN = System.Text.Encoding.GetEncoding(936).GetBytes(cnChar);
            if (arrCN.Length > 1)
            {
                int m_code = arrCN[0];
                int m_code2 = arrCN[1];
                // Combines the first two bytes into one value, high byte first, so bytes b1 and b2
                // give b1*256 + b2.
                int m_sum = (m_code << 8) + m_code2;
                int[] m_array ={
                                45217,45253,45761,46318,46826,47010,47297,47614,48119,48119,49062,49324,49896,50371,
                                50614,50622,50906,51387,51446,52218,52698,52698,52698,52980,53689,54481
                            };
                // Searches the ranges between neighbouring table entries; the last range ends at
                // 55290. The index i of the range that holds the value becomes the letter 'A'+i.
                // Where two neighbouring entries are equal, the range is empty and no value falls
                // in it.
                for (int i = 0; i < 26; i++)
                {
                    int max = 55290;
                    if (i != 25) max = m_array[i + 1];
                    if (m_array[i] <= m_sum && m_sum < max)

                        return System.Text.Encoding.Default.GetString(new byte[] { (byte)(65 + i) });
                }
                // Double-byte characters outside every range, including values below the first
                // entry, map to "*".
                return "*";
            }
            else return cnChar;
        }
        #endregion
        #region 照片操作
        /// <summary>
        /// 图片存盘
        /// </summary>
        /// <param name="_photoPath"></param>
        /// <returns></returns>
        public static byte[] PhotoToByte(string _photoPath)
        {
            // Defaults to compressing the file contents.
            return PhotoToByte(_photoPath, true);
        }
        /// <summary>
        /// 图片存盘
        /// </summary>
        /// <param name="_photoPath"></param>
        /// <returns></returns>
        public static byte[] PhotoToByte(string _photoPath, bool _blnZip)
        {
            // Reads the whole file into memory. When compression is on and SharpZipLib.Zip reports
            // success, the compressed bytes are returned; otherwise the raw file bytes are.
            byte[] _Byte = null;
            try
            {
                string _FileNamePath = _photoPath;
                // The stream is closed right after the read, before compression, so the file is
                // not held open while compressing.
                FileStream fileOnDisk2 = new FileStream(_FileNamePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                _Byte = new byte[fileOnDisk2.Length];
                fileOnDisk2.Read(_Byte, 0, (int)_Byte.Length);
                fileOnDisk2.Close();
                fileOnDisk2.Dispose();
                if (_Byte != null)
                {
                    if (_blnZip)
                    {
                        try
                        {
                            // The 10-byte array is only a placeholder for the ref argument; Zip
                            // writes the output through the ref and returns whether it succeeded.
                            byte[] _ByteNew = new byte[10];
                            if (SharpZipLib.Zip(_Byte, ref _ByteNew))
                            {
                                _Byte = _ByteNew;
                            }
                        }
                        catch { }
                    }
                }
            }
            catch
            {
                // A missing or unreadable file yields null rather than an exception.
                _Byte = null;
            }
            return _Byte;
        }
        /// <summary>
        /// 取图片
        /// </summary>
        /// <param name="_byte"></param>
        /// <returns></returns>
        public static System.Drawing.Image ByteToPhoto(object _byte)
        {
            // Defaults to trying decompression first.
            return ByteToPhoto(_byte, true);
        }
        /// <summary>
        /// 取图片
        /// </summary>
        /// <param name="_byte"></param>
        /// <returns></returns>
        public static System.Drawing.Image ByteToPhoto(object _byte, bool _blnUnZip)
        {
            System.Drawing.Image img = null;
            try
            {
                // The cast throws for anything that is not a byte array, such as DBNull from an
                // empty database cell, and the catch then returns null.
                byte[] _Byte = (byte[])_byte;
                img = ByteToPhoto(_Byte, _blnUnZip);
            }
            catch { }
            return img;
        }
        /// <summary>
        /// 取图片
        /// </summary>
        /// <param name="_byte"></param>
        /// <returns></returns>
        public static System.Drawing.Image ByteToPhoto(byte[] _byte)
        {
            return ByteToPhoto(_byte, true);
        }
        /// <summary>
        /// 取图片
        /// </summary>
        /// <param name="_byte"></param>
        /// <returns></returns>
        public static System.Drawing.Image ByteToPhoto(byte[] _byte, bool _blnUnZip)
        {
            System.Drawing.Image img = null;

            try
            {
                // A null array gives a null image. When decompression is on, UnZip is tried first
                // and its output is used only when it reports success, so both compressed and
                // uncompressed blobs load.
                if (_byte != null)
                {
                    if (_blnUnZip)
                    {
                        byte[] _ByteNew = new byte[10];
                        try
                        {
                            if (SharpZipLib.UnZip(_byte, ref _ByteNew))
                            {
                                _byte = _ByteNew;
                            }
                        }
                        catch { }
                    }

                    // The MemoryStream is not disposed, because an Image created by
                    // Image.FromStream needs its stream to stay open for as long as the image is
                    // used.
                    System.IO.MemoryStream buffer = new System.IO.MemoryStream(_byte);

                    img = System.Drawing.Image.FromStream(buffer, true);
                }
            }
            catch
            {
                img = null;
            }
            return img;
        }
        #endregion

        #region 窗体、表格相关语言处理
        /// <summary>
        /// PanelEx-默认风格
        /// </summary>
        /// <param name="_pan"></param>
        public static void LoadColorSchemeStyle_pan(ref PanelEx _pan)
        {
            // Kept as an alias of LoadStyle_pan.
            LoadStyle_pan(ref _pan);
        }
        /// <summary>
        /// PanelEx-默认风格
        /// </summary>
        /// <param name="_pan"></param>
        public static void LoadStyle_pan(ref PanelEx _pan)
        {
            try
            {
                // Applies the Office2007 colour scheme; failures are ignored.
                _pan.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            }
            catch
            { }
        }
        /// <summary>
        /// DataGridViewX-通用风格
        /// </summary>
        /// <param name="_dg"></param>
        public static void LoadStyle_grid(ref DataGridViewX _dg)
        {
            try
            {
                // Gives alternate rows a WhiteSmoke background on a white, borderless grid with
                // narrow row headers.
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
                _dg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
                _dg.BackgroundColor = System.Drawing.Color.White;
                _dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
                _dg.RowHeadersWidth = 25;
            }
            catch
            { }
        }
        #endregion
        #region 项目报价相关相关
        /// <summary>
        /// 显示报价-AdvTree
        /// </summary>
        /// <param name="_PrjID">项目编号</param>
        /// <param name="_QuoteTypeID">报价编号</param>
        /// <param name="_SelectedNbList">被选中的对象编号List</param>
        /// <param name="_ComboTree">ComboTree</param>
        /// <param name="_AllNb">是否有所有这项，tblList.fListID，可为空</param>
        /// <param name="_AllTxt">是否有所有这项，所有，可为空</param>
        public static void LoadCmbTree_PrjQuote(string _PrjID, string _QuoteTypeID, string _SelectedNbList, bool _blnSelectedQD,
            ref ComboTree _ComboTree, string _AllNb, string _AllTxt)
        {
            try
            {

                // Same shape as LoadListCmbTree, but the nodes are the project's quotes, filtered
                // by project and, when given, by quote type.
                _ComboTree.Nodes.Clear();
                if (_PrjID != null && _PrjID.Trim().Length > 0)
                {
                    string strsql = "";
                    // The condition starts without WHERE and is passed to GetModelList as the
                    // filter text.
                    strsql = " fPrjID='" + SqlStr(_PrjID) + "' ";
                    if (_QuoteTypeID != null && _QuoteTypeID.Trim().Length > 0)
                    {
                        strsql += " and fQuoteTypeID='" + SqlStr(_QuoteTypeID) + "' ";
                    }
                    List<tblPrjQuote> lst = tdb.bllPrjQuote.GetModelList(strsql);
                    string[] selectIDs = null;
                    if (_SelectedNbList != null && _SelectedNbList.Trim().Length > 0)
                    {
                        selectIDs = _SelectedNbList.Trim().Split(',');
                    }
                    Node nSel = null;

                    foreach (tblPrjQuote item in lst)
                    {
                        Node n = new Node();
                        n.Name = item.fPrjQuoteID;
                        n.Text = item.fQuoteName;
                        n.CheckBoxVisible = true;
                        // When _blnSelectedQD is set, a quote whose fStateTag is "quote_qd" is
                        // shown in green and checked; this branch takes precedence, so the
                        // selected-id list is not consulted for that node.
                        if (_blnSelectedQD && "quote_qd".Equals(item.fStateTag))
                        {
                            n.Style = new DevComponents.DotNetBar.ElementStyle();
                            n.Style.TextColor = System.Drawing.Color.Green;
                            n.Checked = true;
                            if (nSel == null)
                            {
                                nSel = n;
                            }
                        }
                        else if (selectIDs != null && selectIDs.Length > 0)
                        {
                            foreach (string objSelectedNb in selectIDs)
                            {
                                if (objSelectedNb.Equals(n.Name))
                                {
                                    n.Checked = true;
                                    if (nSel == null)
                                    {
                                        nSel = n;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }                                
                        }
                        // Every quote becomes a node whether or not it is checked; the first
                        // checked node is selected after the loop.
                        _ComboTree.Nodes.Add(n);
                    }

                    // The popup stays open after a click so several quotes can be ticked.
                    _ComboTree.SelectionClosesPopup = false;
                    _ComboTree.SelectionBoxStyle = eSelectionStyle.HighlightCells;
                    if (nSel != null)
                    {
                        _ComboTree.SelectedNode = nSel;
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 取现AdvTree选中的ID-SQL
        /// </summary>
        /// <param name="_ComboTree"></param>
        /// <param name="_SelectedIDList"></param>
        /// <returns></returns>
        public static bool getCmbTreeSelected_SQL(ComboTree _ComboTree, ref string _SelectedIDList)
        {
            bool blnSucceed = false;
            try
            {
                // Only top-level nodes are examined. The result is a quoted list such as 'a','b'
                // for use inside an SQL IN (...). The names are not escaped.
                _SelectedIDList = "";
                foreach (Node item in _ComboTree.Nodes)
                {
                    if (item != null && item.Checked)
                    {
                        if (item.Name != null && item.Name.Trim().Length > 0)
                        {
                            if (_SelectedIDList.Length > 0)
                            {
                                _SelectedIDList += ",";
                            }
                            _SelectedIDList += "'" + item.Name.Trim() + "'";
                        }
                    }
                }
                // True means the loop finished, even when nothing was checked and the list is "".
                blnSucceed = true;
            }
            catch
            {
            }
            return blnSucceed;
        }
        /// <summary>
        /// 取现AdvTree选中的ID
        /// </summary>
        /// <param name="_ComboTree"></param>
        /// <param name="_SelectedIDList"></param>
        /// <returns></returns>
        public static bool getCmbTreeSelected(ComboTree _ComboTree, ref string _SelectedIDList)
        {
            bool blnSucceed = false;
            try
            {
                // Same walk as getCmbTreeSelected_SQL, but the result is the plain list a,b with
                // no quotes, matching the format LoadListCmbTree expects for _SelectedNbList.
                _SelectedIDList = "";
                foreach (Node item in _ComboTree.Nodes)
                {
                    if (item != null && item.Checked)
                    {
                        if (item.Name != null && item.Name.Trim().Length > 0)
                        {
                            if (_SelectedIDList.Length > 0)
                            {
                                _SelectedIDList += ",";
                            }
                            // Names are trimmed and blank names are skipped, so the list never
                            // holds empty entries.
                            _SelectedIDList += item.Name.Trim();
                        }
                    }
                }
                blnSucceed = true;
            }
            catch
            {
            }

            return blnSucceed;
        }
        /// <summary>
        /// DataTable-总计平均处理
        /// </summary>
        /// <param name="_TitleColFileds"></param>
        /// <param name="_RowTitle"></param>
        /// <param name="_SumList"></param>
        /// <param name="_SumFormatList"></param>
        /// <param name="_AvgList"></param>
        /// <param name="_AvgFormatList"></param>
        /// <param name="_dt"></param>
        public static void DataTable_SumAvg
            (string _TitleColFileds, string _RowTitle, string _SumList, string _SumFormatList, string _AvgList, string _AvgFormatList, ref DataTable _dt)
        {
            try
            {
                if (_dt != null)
                {
                    // Appends one summary row to _dt: _SumList columns receive totals and _AvgList
                    // columns receive averages. Both are comma-separated column names, each paired
                    // by position with a decimal-places entry in the matching format list, e.g.
                    // "Amt,Qty" with "2,0". Null lists become "", and an empty string splits into
                    // one blank name, so nothing is computed for that list.
                    if (_SumList == null) { _SumList = ""; }
                    if (_SumFormatList == null) { _SumFormatList = ""; }
                    if (_AvgList == null) { _AvgList = ""; }
                    if (_AvgFormatList == null) { _AvgFormatList = ""; }

                    decimal _c1 = 0;
                    decimal _c2 = 0;
                    int _c3 = 0;
                    int _c4 = 0;

                    string[] _Sumfields = _SumList.Split(',');
                    string[] _SumFormat = _SumFormatList.Split(',');
                    string[] _Avgfields = _AvgList.Split(',');
                    string[] _AvgFormat = _AvgFormatList.Split(',');

                    // The per-field arrays start at 0; _Avgnums counts, per average column, how
                    // many rows held a non-zero value.
                    int _RowCount = _dt.Rows.Count;
                    int[] _Avgnums = new int[_Avgfields.Length];
                    decimal[] _IntSum = new decimal[_Sumfields.Length];
                    decimal[] _IntAvg = new decimal[_Avgfields.Length];

                    for (int i = 0; i < _Avgnums.Length; i++)
                    {
                        _Avgnums[i] = 0;
                    }
                    for (int i = 0; i < _IntSum.Length; i++)
                    {
                        _IntSum[i] = 0;
                    }
                    for (int i = 0; i < _IntAvg.Length; i++)
                    {
                        _IntAvg[i] = 0;

                    }
                    // The summary row is built in memory and added only at the end, so a failure
                    // part way leaves _dt unchanged.
                    DataRow drNew = _dt.NewRow();
                    drNew[_TitleColFileds] = _RowTitle;
                    for (int j = 0; j < _RowCount; j++)
                    {
                        if (_Sumfields != null && _Sumfields.Length > 0)
                        {
                            for (int j2 = 0; j2 < _Sumfields.Length; j2++)
                            {
                                // Field processing stops at the first blank or unknown column
                                // name, so every later field in the list is skipped. Only decimal,
                                // double and Int16/32/64 columns are added up; other column types
                                // are left empty.
                                if (_Sumfields[j2].Trim().Length > 0 && _dt.Columns[_Sumfields[j2]] != null)
                                {
                                    TypeCode type1 = Type.GetTypeCode(_dt.Columns[_Sumfields[j2]].DataType);
                                    if (type1 == TypeCode.Decimal || type1 == TypeCode.Double)
                                    {
                                        //计算总计
                                        if (drNew[_Sumfields[j2]] == null)
                                        {
                                            _c1 = 0;
                                        }
                                        else
                                        {
                                            try
                                            {
                                                // The running total is read back from the new row;
                                                // an empty cell (DBNull) gives an empty string that
                                                // Convert.ToDecimal rejects, so the catch turns it
                                                // into 0. The same holds for empty source cells.
                                                _c1 = Convert.ToDecimal(drNew[_Sumfields[j2]].ToString());
                                            }
                                            catch
                                            {
                                                _c1 = 0;
                                            }
                                        }
                                        if (_dt.Rows[j][_Sumfields[j2]] == null)
                                        {
                                            _c2 = 0;
                                        }
                                        else
                                        {
                                            try
                                            {
                                                _c2 = Convert.ToDecimal(_dt.Rows[j][_Sumfields[j2]].ToString());
                                            }
                                            catch
                                            {
                                                _c2 = 0;
                                            }
                                        }
                                        _c1 += _c2;
                                        // The format entry at the same index sets the decimal
                                        // places, so the format list must be at least as long as
                                        // the field list. Otherwise the index error reaches the
                                        // outer catch and no row is added.
                                        _c3 = Utils.StrToInt(_SumFormat[j2], 0);
                                        _c1 = Convert.ToDecimal(Math.Round(_c1, _c3, MidpointRounding.AwayFromZero));
                                        // The total is rounded after every row, not only at the
                                        // end. With 2 places, 1.005 becomes 1.01, then 1.01 +
                                        // 2.004 = 3.014 becomes 3.01.
                                        drNew[_Sumfields[j2]] = _c1.ToString();
                                    }
                                    else if (type1 == TypeCode.Int16 || type1 == TypeCode.Int32 || type1 == TypeCode.Int64)
                                    {
                                        //计算总计
                                        if (drNew[_Sumfields[j2]] == null)
                                        {
                                            _c3 = 0;
                                        }
                                        else
                                        {
                                            // Integer columns are added through StrToInt with
                                            // default 0, so empty or unparsable cells count as 0,
                                            // and no rounding is applied.
                                            _c3 = Utils.StrToInt(drNew[_Sumfields[j2]].ToString(), 0);
                                        }
                                        if (_dt.Rows[j][_Sumfields[j2]] == null)
                                        {
                                            _c4 = 0;
                                        }
                                        else
                                        {
                                            _c4 = Utils.StrToInt(_dt.Rows[j][_Sumfields[j2]].ToString(), 0);
                                        }
                                        drNew[_Sumfields[j2]] = (_c3 + _c4).ToString();
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        if (_Avgfields != null && _Avgfields.Length > 0)
                        {
                            for (int j2 = 0; j2 < _Avgfields.Length; j2++)
                            {
                                if (_Avgfields[j2].Trim().Length > 0 && _dt.Columns[_Avgfields[j2]] != null)
                                {
                                    TypeCode type1 = Type.GetTypeCode(_dt.Columns[_Avgfields[j2]].DataType);
                                    if (type1 == TypeCode.Decimal || type1 == TypeCode.Double)
                                    {
                                        //计算总计
                                        if (drNew[_Avgfields[j2]] == null)
                                        {
                                            _c1 = 0;
                                        }
                                        else
                                        {
                                            try
                                            {
                                                _c1 = Convert.ToDecimal(drNew[_Avgfields[j2]].ToString());
                                            }
                                            catch
                                            {
                                                _c1 = 0;
                                            }
                                        }
                                        if (_dt.Rows[j][_Avgfields[j2]] == null)
                                        {
                                            _c2 = 0;
                                        }
                                        else
                                        {
                                            try
                                            {
                                                _c2 = Convert.ToDecimal(_dt.Rows[j][_Avgfields[j2]].ToString());
                                            }
                                            catch
                                            {
                                                _c2 = 0;
                                            }
                                        }
                                        // Only non-zero values are counted for the average, so
                                        // zero or empty cells add nothing and do not lower the
                                        // mean.
                                        if (_c2 != 0)
                                        {
                                            _Avgnums[j2]++;
                                        }
                                        _c1 += _c2;
                                        _c3 = Utils.StrToInt(_AvgFormat[j2], 0);
                                        _c1 = Convert.ToDecimal(Math.Round(_c1, _c3, MidpointRounding.AwayFromZero));
                                        drNew[_Avgfields[j2]] = _c1.ToString();
                                    }
                                    else if (type1 == TypeCode.Int16 || type1 == TypeCode.Int32 || type1 == TypeCode.Int64)
                                    {
                                        //计算总计
                                        if (drNew[_Avgfields[j2]] == null)
                                        {
                                            _c3 = 0;
                                        }
                                        else
                                        {
                                            _c3 = Utils.StrToInt(drNew[_Avgfields[j2]].ToString(), 0);
                                        }
                                        if (_dt.Rows[j][_Avgfields[j2]] == null)
                                        {
                                            _c4 = 0;
                                        }
                                        else
                                        {
                                            _c4 = Utils.StrToInt(_dt.Rows[j][_Avgfields[j2]].ToString(), 0);
                                        }
                                        // Integer average columns use the same rule: a zero cell
                                        // is excluded from the divisor.
                                        if (_c4 != 0)
                                        {
                                            _Avgnums[j2]++;
                                        }
                                        _c3 += _c4;
                                        drNew[_Avgfields[j2]] = _c3.ToString();
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // Second pass: turns each accumulated average-column sum into a mean by
                    // dividing by its non-zero count; with no non-zero rows, the sum (0) is left
                    // in place.
                    if (_Avgfields != null && _Avgfields.Length > 0)
                    {
                        for (int j2 = 0; j2 < _Avgfields.Length; j2++)
                        {
                            if (_Avgfields[j2].Trim().Length > 0 && _dt.Columns[_Avgfields[j2]] != null)
                            {
                                TypeCode type1 = Type.GetTypeCode(_dt.Columns[_Avgfields[j2]].DataType);
                                if (type1 == TypeCode.Decimal || type1 == TypeCode.Double)
                                {
                                    //计算平均
                                    _c3 = Utils.StrToInt(_AvgFormat[j2], 0);
                                    // Decimal averages are divided and then rounded away from
                                    // zero, e.g. 10.00 over 3 non-zero rows with 2 places gives
                                    // 3.33.
                                    _c1 = Convert.ToDecimal(Utils.StrToFloat(drNew[_Avgfields[j2]], 0));
                                    if (_Avgnums[j2] != 0)
                                    {
                                        _c1 = _c1 / _Avgnums[j2];
                                        _c1 = Convert.ToDecimal(Math.Round(_c1, _c3, MidpointRounding.AwayFromZero));
                                        drNew[_Avgfields[j2]] = _c1.ToString();
                                    }
                                }
                                else if (type1 == TypeCode.Int16 || type1 == TypeCode.Int32 || type1 == TypeCode.Int64)
                                {
                                    //计算平均
                                    _c3 = Utils.ObjToInt(drNew[_Avgfields[j2]], 0);
                                    if (_Avgnums[j2] != 0)
                                    {
                                        // Integer averages use integer division, so values 4, 0
                                        // and 7 give a sum of 11 over a count of 2, which becomes
                                        // 5.
                                        _c3 = _c3 / _Avgnums[j2];
                                        drNew[_Avgfields[j2]] = _c3.ToString();
                                    }
                                    drNew[_Avgfields[j2]] = _c3.ToString();
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    // The summary row is appended as the last row of the table.
                    _dt.Rows.Add(drNew);
                }
            }
            catch
            {
            }
        }
        public static void KHTJData_JSbl(string _TitCol, string _TitTxt, ref DataTable _dt)
        {
            // Fills the ratio columns of each row from its 数量, 待做预算, 签单 and 竣工 values, then
            // appends a totals row labelled _TitTxt in column _TitCol. Every named column must
            // exist, or the catch stops processing part way.
            try
            {
                //竣工/签单
                decimal _c1 = 0;
                decimal _c2 = 0;
                decimal _c3 = 0;
                decimal _c4 = 0;
                decimal _c5 = 0;
                decimal _c6 = 0;
                decimal _c7 = 0;
                decimal _c8 = 0;

                if (_dt != null && _dt.Rows.Count > 0)
                {
                    for (int i = 0; i < _dt.Rows.Count; i++)
                    {
                        _c5 = Utils.StrToDecimal(_dt.Rows[i]["数量"].ToString(), 0);
                        _c6 = Utils.StrToDecimal(_dt.Rows[i]["待做预算"].ToString(), 0);
                        _c7 = Utils.StrToDecimal(_dt.Rows[i]["签单"].ToString(), 0);
                        _c8 = Utils.StrToDecimal(_dt.Rows[i]["竣工"].ToString(), 0);

                        // Per-row ratios are percentages of 数量 rounded to 2 places; a 数量 of 0
                        // writes 0 instead of dividing. Example: 数量 40, 签单 10, 竣工 5 gives 签单比例% 25
                        // and 竣工比例% 12.5.
                        if (!_c5.Equals(0))
                        {                            
                            _dt.Rows[i]["待做预算比例%"] = Utils.Round(_c6 / _c5 * 100, 2);
                            _dt.Rows[i]["签单比例%"] = Utils.Round(_c7 / _c5 * 100, 2);                            
                            _dt.Rows[i]["竣工比例%"] = Utils.Round(_c8 / _c5 * 100, 2);
                        }
                        else
                        {
                            _dt.Rows[i]["待做预算比例%"] = 0;
                            _dt.Rows[i]["签单比例%"] = 0;
                            _dt.Rows[i]["竣工比例%"] = 0;
                        }
                        // 签单竣工比例% compares 竣工 with 签单 instead, so the same example gives 5/10*100
                        // = 50; a 签单 of 0 writes 0.
                        if (!_c7.Equals(0))
                        {
                            _dt.Rows[i]["签单竣工比例%"] = Utils.Round(_c8 / _c7 * 100, 2);
                        }
                        else
                        {
                            _dt.Rows[i]["签单竣工比例%"] = 0;
                        }                                            
                        _c1 += _c5;
                        _c2 += _c6;
                        _c3 += _c7;
                        _c4 += _c8;
                    }
                    // The totals row holds the summed counts and recomputes its ratios from those
                    // sums, rather than averaging the row ratios, with the same zero guards.
                    DataRow drNew = _dt.NewRow();
                    drNew[_TitCol] = _TitTxt;
                    drNew["数量"] = _c1;
                    drNew["签单"] = _c3;
                    drNew["签单比例%"] = _c1 != 0 ? Utils.Round(_c3 / _c1 * 100, 2) : 0;
                    drNew["竣工"] = _c4;
                    drNew["竣工比例%"] = _c1 != 0 ? Utils.Round(_c4 / _c1 * 100, 2) : 0;
                    drNew["签单竣工比例%"] = _c3 != 0 ? Utils.Round(_c4 / _c3 * 100, 2) : 0;
                    _dt.Rows.Add(drNew);
                }
            }
            catch
            { }
        }
        #endregion

        #region DataGridViewX使用
        /// <summary>
        /// 图片转字节
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static byte[] ConvertImageToByte(Image image)
        {
            // Encodes the image as PNG, whatever its original format.
            MemoryStream ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            ms.Close();
            // MemoryStream.ToArray still returns the written bytes after Close, so closing before
            // reading is valid here.
            return ms.ToArray();

        }
        /// <summary>
        /// 字节转图片
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>

        public static Image ConvertByteToImage(byte[] bytes)
        {
            // The image is copied into a new Bitmap so the returned image no longer depends on the
            // stream, which can therefore be closed; a null array throws at bytes.Length.
            MemoryStream ms = new MemoryStream(bytes, 0, bytes.Length);
            Image o;
            using (Image tmp = Image.FromStream(ms))
            {
                o = new Bitmap(tmp);
            }
            ms.Close();
            return o;

        }
        #endregion


        /// <summary>
        /// Shared grid fonts: 宋体 9 point in bold and regular, with the character set value given
        /// explicitly. They are static, so every caller shares the same two Font objects.
        /// </summary>
        public static Font fontGridBold = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        public static Font fontGridRegular = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

        /// <summary>
        /// 上传文件到共享目录
        /// </summary>
        /// <param name="fileID"></param>
        /// <param name="fileNamePath"></param>
        /// <returns></returns>
        public static bool UpLoadFileNew(string fileID, string fileNamePath)
        {
            string fileName = "";
            bool isSucceed = false;
            // The file name is the text after the last backslash.
            fileName = fileNamePath.Substring(fileNamePath.LastIndexOf("\\") + 1);
            int start = fileName.LastIndexOf(".");
            int length = fileName.Length;
            // The file is opened before the try, so a missing or locked file throws to the caller
            // instead of returning false.
            FileStream fs = new FileStream(fileNamePath, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            try
            {
                string serverLocation = tdb.bllclsFile.GetServerAttachLocation();
                byte[] fileBytes = br.ReadBytes((int)(fs.Length));
                // The whole file is read into memory and passed, with the server attachment
                // location and fileID, to UpLoadFile; only its true result makes the method
                // succeed.
                if (tdb.bllclsFile.UpLoadFile(serverLocation, fileID, fileBytes)) { isSucceed = true; }
            }
            catch
            {
            }
            finally
            {
                br.Close();
                fs.Close();
            }
            return isSucceed;
        }
        /// <summary>
        /// 设置密码框属性
        /// </summary>
        /// <param name="_text"></param>
        /// <param name="_paw"></param>
        public static void PSText(ref TextBoxX _text, bool _paw)
        {
            try
            {
                // Only the true case does anything: it masks the text, makes the box read-only and
                // greys it. Passing false does not undo an earlier masking.
                if (_paw)
                {
                    _text.UseSystemPasswordChar = true;
                    _text.ReadOnly = true;
                    _text.BackColor = System.Drawing.SystemColors.Control;
                }
            }
            catch { }
        }
        /// <summary>
        /// 设置列属性
        /// </summary>
        /// <param name="_dgrid">控件对象</param>
        /// <param name="_column">列</param>
        /// <param name="_vis">属性</param>
        public static void PSDgrid(ref DataGridViewX _dgrid, string _column, bool _vis)//20130527
        {
            try
            {
                if (_vis)
                {
                    // When _vis is true, each listed column name is hidden; when it is false,
                    // nothing changes. Blank entries are skipped.
                    string[] _c = _column.Split(',');
                    for (int i = 0; i < _c.Length; i++)
                    {
                        if (!_c[i].Trim().Equals(""))
                        {
                            // A name missing from the grid makes the indexer return null, and the
                            // resulting exception is caught, which also stops the loop for every
                            // later name.
                            _dgrid.Columns[_c[i]].Visible = false;
                        }
                    }

                }
            }
            catch { }

        }
        /// <summary>
        /// 项目收支
        /// </summary>
        /// <param name="_PrjID">项目ID</param>
        /// <param name="_CostID">收支名称ID</param>
        /// <param name="_CostName">收支名称</param>
        /// <param name="_ObjectID">收支对象ID</param>
        /// <param name="_ObjectName">收支对象</param>
        /// <param name="_InOutType">收支类型</param>
        /// <param name="_Money">金额</param>
        /// <param name="_InOutDate">发生日期</param>
        /// <param name="_Txt">备注</param>
        /// <param name="_mse">消息提示</param>
        /// <returns>true成功，false失败</returns>
        public static bool Cost_PrjInOut(string _PrjID, string _CostID, string _CostName, string _ObjectID, string _ObjectName, string _InOutType, decimal _Money, string _InOutDate, string _Txt, ref string _mse)
        {
            // Short overload: client, pay type, voucher number and warehouse are passed as "", so
            // the client is always taken from the project record.
            return Cost_PrjInOut(_PrjID, _CostID, _CostName, "", "", "", _ObjectID, _ObjectName, "", _InOutType, _Money, _InOutDate, "", _Txt, ref _mse);
        }
        /// <summary>
        /// 项目收支
        /// </summary>
        /// <param name="_PrjID">项目ID</param>
        /// <param name="_CostID">收支名称ID</param>
        /// <param name="_CostName">收支名称</param>
        /// <param name="_ClientID">客户ID</param>
        /// <param name="_ClientName">客户名称</param>
        /// <param name="_PayType">付款方式</param>
        /// <param name="_ObjectID">收支对象ID</param>
        /// <param name="_ObjectName">收支对象</param>
        /// <param name="_PZH">凭证号</param>
        /// <param name="_InOutType">收支类型</param>
        /// <param name="_Money">金额</param>
        /// <param name="_InOutDate">发生日期</param>
        /// <param name="_Txt">备注</param>
        /// <param name="_mse">消息提示</param>
        /// <returns>true成功，false失败</returns>
        public static bool Cost_PrjInOut(string _PrjID, string _CostID, string _CostName, string _ClientID, string _ClientName, string _PayType,
            string _ObjectID, string _ObjectName, string _PZH, string _InOutType, decimal _Money,
            string _InOutDate, string _WareHouseID, string _Txt, ref string _mse)
        {
            // Validates the inputs in a fixed order, filling _mse with the first failure and
            // returning false, then inserts one tblPrjInOut row stamped with the logged-in user
            // and the current time. Any null string argument throws on Trim, and the catch reports
            // 保存失败.
            bool blnSucceed = false;
            try
            {
                if (_PrjID.Trim().Equals(""))
                {
                    _mse = "必须输入项目ID";
                    return blnSucceed;
                }
                if (_CostID.Trim().Equals(""))
                {
                    _mse = "必须输入费用ID";
                    return blnSucceed;
                }
                if (_CostName.Trim().Equals(""))
                {
                    _mse = "必须输入费用名称";
                    return blnSucceed;
                }
                // When either the client id or the client name is missing, both are replaced from
                // tblPrjInfo; an unknown project stops the save.
                if (_ClientID.Trim().Equals("") || _ClientName.Trim().Equals(""))
                {

                    tblPrjInfo mod = tdb.bllPrjInfo.GetModel(_PrjID);
                    if (mod != null)
                    {
                        _ClientID = mod.fClientID;
                        _ClientName = mod.fClientName;
                    }
                    else
                    {
                        _mse = "未找到项目信息";
                        return blnSucceed;
                    }
                }
                if (_ObjectID.Trim().Equals(""))
                {
                    _mse = "必须输入收支对象ID";
                    return blnSucceed;
                }
                if (_ObjectName.Trim().Equals(""))
                {
                    _mse = "必须输入收支对象名称";
                    return blnSucceed;
                }
                if (_InOutType.Trim().Equals(""))
                {
                    _mse = "必须输入收支类型";
                    return blnSucceed;
                }
                // Zero amounts are rejected, while negative amounts are accepted.
                if (_Money == 0)
                {
                    _mse = "金额不能为0";
                    return blnSucceed;
                }
                tblPrjInOut mod2 = new tblPrjInOut();

                mod2.fID = Utils.getGUID();
                mod2.fPrjID = _PrjID; //项目编号
                mod2.fCostID = _CostID;
                mod2.fCostName = _CostName;
                mod2.fClientID = _ClientID; //客户编号
                mod2.fClientName = _ClientName;
                mod2.fPayType = _PayType;
                mod2.fObjectID = _ObjectID;
                mod2.fObjectName = _ObjectName;
                mod2.fPZH = _PZH;
                mod2.fInOutType = _InOutType;
                mod2.fMoney = _Money;
                mod2.fInOutDate = _InOutDate;
                mod2.fWareHouseID = _WareHouseID;
                mod2.fTxt = _Txt;
                // The writer is taken from the session in loginInfo, so a login must have happened
                // before this call.
                mod2.fWriteUserID = loginInfo.loginUserInfo.fUserNb;
                mod2.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                mod2.fWriteUserTime = Utils.GetDateTime();

                tdb.bllPrjInOut.Add(mod2);
                blnSucceed = true;
                _mse = "保存成功";
            }
            catch
            {
                blnSucceed = false;
                _mse = "保存失败";
            }
            return blnSucceed;
        }
        /// <summary>
        /// 户型下拉列表
        /// </summary>
        /// <param name="_type">为0楼盘,为1户型,为-1楼盘和户型一起加载</param> 
        /// <param name="_cmb">控件对象</param>
        public static void HXLPLoad(string _type, ref ComboBoxEx _cmb, string _cxtj = "")
        {
            try
            {
                _cmb.Items.Clear();
                string strsql = "";
                // _type "0" lists tblLP rows, "1" lists up to 400 tblHX rows and "-1" lists tblLP
                // again, but only with fsyncRecordStatus above 0. Any other value leaves the query
                // text empty.
                if (_type.Equals("0"))
                {
                    strsql = "select fLPID as 楼盘或户型ID,fLPName as 楼盘或户型名称 from tblLP where fsyncRecordStatus>-1 order by fsort,fLPName";
                }
                else if (_type.Equals("1"))
                {
                    // A non-empty _cxtj narrows the tblHX rows with a LIKE '%text%' on fHXName;
                    // the 400-row limit still applies.
                    if (_cxtj.Equals(""))
                    {
                        strsql = "select top 400 fhxid as 楼盘或户型ID,fHXName as 楼盘或户型名称 from tblHX " +
                            "where fsyncRecordStatus>-1 order by fsort,fHXName";
                    }
                    else
                    {
                        strsql = "select top 400 fhxid as 楼盘或户型ID,fHXName as 楼盘或户型名称 from tblHX " +
                            "where fsyncRecordStatus>-1 and fHXName like '%" + SqlStr(_cxtj) + "%' order by fsort,fHXName";
                    }

                }
                else if (_type.Equals("-1"))
                {
                    strsql = "select fLPID as 楼盘或户型ID,fLPName as 楼盘或户型名称 from tblLP where fsyncRecordStatus>0 order by fsort,fLPName";
                }

                // The columns are aliased to the same two names in every branch, so one loop can
                // read楼盘或户型ID and 楼盘或户型名称 whichever table was queried. No item is selected
                // afterwards.
                DataTable mdt = tdb.dbSQLRemote.Query(strsql).Tables[0];
                if (mdt != null && mdt.Rows.Count > 0)
                {
                    ComboBoxItem item = null;
                    for (int i = 0; i < mdt.Rows.Count; i++)
                    {
                        item = new ComboBoxItem();
                        item.Name = mdt.Rows[i]["楼盘或户型ID"].ToString();
                        item.Text = mdt.Rows[i]["楼盘或户型名称"].ToString();
                        _cmb.Items.Add(item);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// 导入Excel表格,自动读取月份
        /// </summary>
        /// <param name="_cmb">空间对象</param>
        public static void LoadMMcmb(ref ComboBoxEx _cmb)
        {
            LoadMMcmb(ref _cmb, "");
        }
        /// <summary>
        /// 导入Excel表格,自动读取月份
        /// </summary>
        public static void LoadMMcmb(ref ComboBoxEx _cmb, string _typeNb)
        {
            try
            {
                // _typeNb "2304" gives two fixed entries named 001 and 002. A null _typeNb throws
                // before the combo is cleared, so the existing items stay.
                if (_typeNb.Trim().Equals("2304"))
                {
                    _cmb.Items.Clear();
                    ComboBoxItem item = new ComboBoxItem();
                    item.Text = "家装目标";
                    item.Name = "001";
                    _cmb.Items.Add(item);

                    ComboBoxItem item2 = new ComboBoxItem();
                    item2.Text = "软装目标";
                    item2.Name = "002";
                    _cmb.Items.Add(item2);
                    return;
                }
                else
                {
                    _cmb.Items.Clear();

                    // Otherwise the entries come from list type 2305 in fSort order; when that
                    // type has no rows, the combo falls back to 12 generated items named MM1 to
                    // MM12 with texts 1 to 12.
                    String strSql = "select flistid,fname from tbllist where fListTypeNb='2305' order by fsort";
                    DataTable dt = tdb.dbSQLRemote.Query(strSql).Tables[0];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        //设置月份
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            ComboBoxItem item = new ComboBoxItem();
                            item.Name = dt.Rows[i]["flistid"].ToString();
                            item.Text = dt.Rows[i]["fname"].ToString();
                            _cmb.Items.Add(item);

                        }
                    }
                    else
                    {
                        //设置月份
                        for (int i = 1; i < 13; i++)
                        {
                            ComboBoxItem item = new ComboBoxItem();
                            item.Name = "MM" + i.ToString(); item.Text = i.ToString();
                            _cmb.Items.Add(item);
                        }
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// 注册表-开机自动启动程序
        /// </summary>
        /// <param name="started"></param>
        /// <param name="exeName"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool runWhenStart(bool started, string exeName, string path)
        {
            //取注册表上值
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey
                ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            // The Run key under HKEY_LOCAL_MACHINE is opened for writing, or created when absent;
            // both calls sit outside any try, so a lack of rights throws to the caller.
            if (key == null)
            {
                key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey
                    ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
            }
            if (started == true)
            {
                try
                {
                    // started true writes exeName with the executable path as its value, which
                    // makes Windows launch it at sign-in; a write failure returns false.
                    key.SetValue(exeName, path);
                    key.Close();
                }
                catch { return false; }

            }
            else
            {
                try
                {
                    // started false removes the value; removing a value that does not exist
                    // throws, and this is reported as false.
                    key.DeleteValue(exeName);
                    key.Close();
                }
                catch { return false; }
            }
            return true;
        }

        /// <summary>
        /// 读配置文件中的客户端路径
        /// </summary>
        /// <returns></returns>
        public static string GetClientImgLocation(string _Section, string _key)
        {
            string path = "";
            try
            {
                // Reads the path from config.ini in the application folder; an empty or missing
                // value, or a read error before assignment, falls back to the startup folder.
                BELVATRA.Common.IniFiles ini = new BELVATRA.Common.IniFiles(Application.StartupPath + "\\config.ini");
                path = ini.ReadValue(_Section, _key, "");
                if (path.Equals(""))
                {
                    path = Application.StartupPath;
                }
            }
            catch
            {
            }
            return path;
        }

        /// <summary>
        /// 上传头像
        /// </summary>
        /// <param name="fileNamePath">文件路径</param>
        /// <param name="_WJName">员工头像存储名称</param>
        /// <param name="_hzName">文件后缀名称</param>
        /// <returns>成功返回true,失败返回false</returns>
        public static bool UpLoadFile(string fileNamePath, string _WJName, ref string _hzName)
        {
            string fileName = "";
            bool succeed = false;
            // Splits the file name at its last dot to get the extension, e.g. "a.b.jpg" gives
            // "jpg". Without a dot, start is -1, the length becomes the whole name and the
            // extension is the full file name.
            fileName = fileNamePath.Substring(fileNamePath.LastIndexOf("\\") + 1);
            int start = fileName.LastIndexOf(".");
            // All of this runs outside the try, so a path without a usable name or a missing file
            // throws to the caller.
            int length = fileName.Length - start - 1;
            string hzName = fileName.Substring(start + 1, length);
            _hzName = hzName;
            string serverLocation = tdb.bllclsFile.GetServerImgLocation();
            FileStream fs = new FileStream(fileNamePath, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            try
            {
                byte[] fileBytes = br.ReadBytes((int)(fs.Length));
                // The file is stored on the server as _WJName plus the extension; only after that
                // succeeds is the same byte array written locally.
                if (tdb.bllclsFile.UpLoadFileS(serverLocation, _WJName + "." + hzName, fileBytes))
                {
                    // The local copy goes to a ClientImg subfolder under the configured client
                    // image path; CreateDirectory does nothing when the folder already exists, and
                    // FileMode.Create overwrites an earlier copy.
                    Directory.CreateDirectory(GetClientImgLocation("login", "ClientImg") + "\\ClientImg");
                    string fileName_Client = GetClientImgLocation("login", "ClientImg") + "\\ClientImg\\" + _WJName + "." + hzName;
                    FileStream fs2 = new FileStream(fileName_Client, FileMode.Create, FileAccess.Write);
                    fs2.Write(fileBytes, 0, fileBytes.Length);
                    fs2.Close();
                    fs2.Dispose();
                    succeed = true;
                }
            }
            catch
            {
            }
            finally
            {
                br.Close();
                fs.Close();
            }
            return succeed;
        }
        /// <summary>
        /// 数据显示-ComboBx-从缓存数据表加载
        /// </summary>
        /// <param name="_ListTypeNb">tblListType.fListTypeNb</param>
        /// <param name="_SelectedNb">被选中的对象编号</param>
        /// <param name="_SelectedName">被选中的对象名称</param>
        /// <param name="_ListID">tblList.fListID，可为空</param>
        /// <param name="_dt">数据表</param>
        /// <param name="_ComboBox"></param>
        public static void NewLoadListCmb(string _ListTypeNb, string _SelectedNb, string _SelectedName, string _ListID, DataTable _dt,
            ref ComboBoxEx _ComboBox)
        {
            try
            {
                // Loads from a DataTable the caller already holds instead of querying the
                // database; no 'all' item is added and the drop-down style is not changed.
                _ComboBox.Items.Clear();
                if (_ListTypeNb != null && _ListTypeNb.Trim().Length > 0)
                {
                    string strWhere = "";
                    if (_ListID != null && _ListID.Trim().Length > 0)
                    {
                        // A given _ListID narrows the rows to that single item; the filter uses
                        // DataTable.Select syntax, which also takes single-quoted literals with
                        // doubled quotes.
                        strWhere = "fListTypeNb='" + SqlStr(_ListTypeNb) + "' and fListID='" + SqlStr(_ListID) + "'";
                    }
                    else
                    {
                        strWhere = "fListTypeNb='" + SqlStr(_ListTypeNb) + "'";
                    }
                    // Rows come back sorted by fSort through the Select sort argument.
                    DataRow[] dr = _dt.Select(strWhere, "fSort ");
                    ComboBoxItem cmbItem = null;
                    foreach (DataRow item in dr)
                    {
                        cmbItem = new ComboBoxItem();
                        cmbItem.Name = item["fListID"].ToString(); cmbItem.Text = item["fName"].ToString();
                        _ComboBox.Items.Add(cmbItem);
                    }
                    if (_SelectedNb != null && _SelectedNb.Trim().Length > 0)
                    {
                        // Both the id and the name are passed to CmbSelect, but this runs only
                        // when _SelectedNb is non-blank.
                        cmbItem = tDotNetBar.CmbSelect(_ComboBox, _SelectedNb, _SelectedName);
                        if (cmbItem != null)
                        {
                            _ComboBox.SelectedItem = cmbItem;
                        }
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 审核相关处理-singel
        /// </summary>
        /// <param name="_Type"></param>
        /// <param name="_askID"></param>
        /// <param name="_StepName"></param>
        /// <param name="_Body"></param>
        public static void AskSendEMail(string _Type, string _askID, string _StepID, string _StepName, string _Body, string _Returned = "1")
        {
            try
            {
                // Works out who should be told about a workflow step and sends one e-mail through
                // tdb.bllMsgMgr. All the data comes from a single batched query whose result
                // tables are read by position, so _Type must be Pass, Submit, Process or Returned
                // for the table indexes to line up.
                string strsql = "";
                DataSet ds = null;
                DataTable dt = null;
                DataRow[] drs = null;

                string _userparts = "";
                string _userids = "";
                string _usernames = "";
                string _partid = "";

                string _drafterid = "";
                string _drafter = "";
                string _departmentid = "";

                string _groupname = "";
                string _wfname = "";
                string _Subject = "";
                string _Text = "";

                // For forward moves, table 0 holds the list rows of the next step(s) after _StepID
                // and table 1 holds those next steps' fSqlOrder, fStepName and SetpTag.
                if (_Type.Equals("Pass") || _Type.Equals("Submit") || _Type.Equals("Process"))
                {
                    strsql = " select fUserPartID,fUserNamelist,fUserIDList from twfbasiclist where fStepID in \r\n"
                        + "(select fNextStepID from twfbasiclist where fStepID='" + SqlStr(_StepID) + "') and fSyncRecordStatus>-1";
                    strsql = strsql + " select distinct fSqlOrder,fStepName,SetpTag from twfbasicstep tb \r\n"
                        + "inner join twfbasiclist bl on tb.fID=bl.fNextStepID where bl.fStepID='" + SqlStr(_StepID) + "'";
                }
                else if (_Type.Equals("Returned"))
                {
                    strsql = "select fUserPartID,fUserNamelist,fUserIDList from twfbasiclist where fStepID in \r\n"
                        + "(select fStepID from twfbasiclist where fNextStepID='" + SqlStr(_StepID) + "') and fSyncRecordStatus>-1";
                    // For a return, table 0 holds the list rows of the preceding step(s). Table 1
                    // holds the preceding step, or with _Returned "-2" the step with fsort 1 of
                    // the same workflow.
                    if (!_Returned.Equals("-2"))
                    {
                        strsql = strsql + " select distinct fSqlOrder,fStepName,SetpTag from twfbasicstep tb \r\n"
                            + "inner join twfbasiclist bl on tb.fID=bl.fStepID where bl.fNextStepID='" + SqlStr(_StepID) + "'";
                    }
                    else
                    {
                        strsql = strsql + " select fSqlOrder,fStepName,SetpTag from TWFBasicStep where fsort=1 and fWFName=\r\n"
                            + "(select fWFName from TWFBasicStep where fid='" + SqlStr(_StepID) + "')";
                    }
                }
                // Table 2 is the request record (drafter name, drafter id and department) and
                // table 3 lists every active user together with each role they hold.
                strsql = strsql + " select fAskDrafterName,fAskDrafterID,faskdepartmentid from tblAskForInstructions where fSyncRecordStatus>-1 and fID='" + SqlStr(_askID) + "'";
                strsql = strsql + "select distinct tu.fUserID,tu.fUserName,tu.fPartID,tr.froleid from twfuserinfo tu \r\n"
                + "inner join twfuserrole tr on tr.fuserid=tu.fuserid where tu.fSyncRecordStatus>=0";
                ds = tdb.dbSQLRemote.Query(strsql);
                dt = null;
                dt = ds.Tables[2];
                if (dt != null && dt.Rows.Count > 0)
                {
                    _drafterid = BELVATRA.Common.Utils.ObjToStr(dt.Rows[0]["fAskDrafterID"], "");
                    _drafter = BELVATRA.Common.Utils.ObjToStr(dt.Rows[0]["fAskDrafterName"], "");
                    _departmentid = BELVATRA.Common.Utils.ObjToStr(dt.Rows[0]["faskdepartmentid"], "");
                }
                dt = null;
                dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    // With _Returned "-2", _userparts stays "", so the role filter below matches
                    // no one and only the drafter receives the mail.
                    if (!_Returned.Equals("-2"))
                    {
                        string part = BELVATRA.Common.Utils.ObjToStr(dt.Rows[0]["fUserPartID"], "");
                        _userparts = BELVATRA.Common.Utils.ObjToStr(dt.Rows[0]["fUserIDList"], "");
                    }
                    dt = null;
                    dt = ds.Tables[1];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        _groupname = BELVATRA.Common.Utils.ObjToStr(dt.Rows[0]["fStepName"], "");
                        _wfname = BELVATRA.Common.Utils.ObjToStr(dt.Rows[0]["SetpTag"], "");
                        string _strdepartment = BELVATRA.Common.Utils.ObjToStr(dt.Rows[0]["fSqlOrder"], "");
                        // An fSqlOrder of "2" limits recipients to the drafter's department; any
                        // other value leaves _partid empty and applies no department filter.
                        if (_strdepartment.Equals("2"))  //指定部门
                        {
                            _partid = _departmentid;
                        }
                    }
                    dt = null;
                    dt = ds.Tables[3];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (!_partid.Equals(""))
                        {
                            // Keeps users whose role id occurs anywhere inside the fUserIDList
                            // text, using LIKE '%'+froleid+'%' as a substring test, optionally
                            // within the department.
                            drs = dt.Select(" fPartID='" + SqlStr(_partid) + "' and '" + SqlStr(_userparts) + "' like '%'+froleid+'%'");
                        }
                        else
                        {
                            drs = dt.Select("'" + SqlStr(_userparts) + "' like '%'+froleid+'%'");
                        }
                        foreach (DataRow dr in drs)
                        {
                            if (!BELVATRA.Common.Utils.ObjToStr(dr["fUserID"], "").Equals(""))
                            {
                                // Duplicates are skipped with a substring test on the growing id
                                // list, and names are appended in step with ids so the two lists
                                // stay aligned.
                                if (_userids.IndexOf(BELVATRA.Common.Utils.ObjToStr(dr["fUserID"], "")) < 0)
                                {
                                    if (!_userids.Equals(""))
                                    {
                                        _userids += ",";
                                        _usernames += ",";
                                    }
                                    _userids += BELVATRA.Common.Utils.ObjToStr(dr["fUserID"], "");
                                    _usernames += BELVATRA.Common.Utils.ObjToStr(dr["fUserName"], "");
                                }
                            }
                        }
                    }
                }
                // The drafter is always added as the last recipient when known, so a request with
                // no matching approvers still notifies its author.
                if (!_userids.Equals("") && !_drafterid.Equals(""))
                {
                    _userids = _userids + "," + _drafterid;
                    _usernames = _usernames + "," + _drafter;
                }
                else if (_userids.Equals("") && !_drafterid.Equals(""))
                {
                    _userids = _drafterid;
                    _usernames = _drafter;
                }
                // The subject combines SetpTag (_wfname) with the step name; the body adds the
                // acting user from loginInfo and the current time. A _Type outside the four cases
                // leaves subject and text empty.
                switch (_Type)
                {
                    case "Submit":
                        _Subject = _wfname + "-提交审核";
                        _Text = _Body + "\r\n提交人：" + loginInfo.loginUserInfo.fUserName
                            + "\r\n提交时间：" + BELVATRA.Common.Utils.GetDateTime();
                        break;
                    case "Pass":
                        _Subject = _wfname + "-" + _StepName + "-通过";
                        _Text = _Body + "\r\n通过人：" + loginInfo.loginUserInfo.fUserName
                            + "\r\n通过时间：" + BELVATRA.Common.Utils.GetDateTime();
                        break;
                    case "Returned":
                        _Subject = _wfname + "-" + _StepName + "-退回";
                        _Text = "退回到:" + _groupname + "\r\n" + _Body + "\r\n退回人："
                            + loginInfo.loginUserInfo.fUserName + "\r\n退回时间：" + BELVATRA.Common.Utils.GetDateTime();
                        break;
                    case "Process":
                        _Subject = _wfname + "-" + _StepName + "-处理";
                        _Text = _Body + "\r\n处理人：" + loginInfo.loginUserInfo.fUserName
                            + "\r\n处理时间：" + BELVATRA.Common.Utils.GetDateTime();
                        break;
                }
                tdb.bllMsgMgr.SendEMail(_userids, _usernames, _Subject, _Text, loginInfo.loginUserInfo);
            }
            catch
            { }
        }

        /// <summary>
        /// 损益表插入图片
        /// </summary>
        /// <param name="_dt">数据表</param>
        public static void dtAddImg(ref DataTable _dt, string strPrintTemplateID)
       {
            try
            {
                // Adds one byte-array column for a print layout. The column's name and default
                // image come from the first tbllist row of the template's list type tagged 'img'.
                string strSql = "select fName,fImage from tbllist where fListTypeNb='" + SqlStr(strPrintTemplateID) + "' and ftag='img'";
                DataTable dt = tdb.dbSQLRemote.Query_dt(strSql);
                DataColumn notesColumn = new DataColumn();
                notesColumn.DataType = System.Type.GetType("System.Byte[]");
                if (dt != null && dt.Rows.Count > 0)
                {
                    notesColumn.ColumnName = dt.Rows[0]["fName"].ToString();
                    if (dt.Rows[0]["fImage"] != null)
                    {
                        // The image is set as the column's DefaultValue, so rows take the image
                        // without any per-row assignment.
                        notesColumn.DefaultValue = dt.Rows[0]["fImage"];
                    }
                }
                else
                {
                    // Without a matching row, the column is still added under the fixed name
                    // PRINT_QUOTE_LOGO with no default, so the layout finds the column but no
                    // image.
                    notesColumn.ColumnName = "PRINT_QUOTE_LOGO";
                }
                // Adding a column whose name already exists throws, and the catch leaves _dt
                // unchanged.
                _dt.Columns.Add(notesColumn);
            }
            catch
            { }
       }
        /// <summary>
        /// 打印列相关
        /// </summary>
        /// <param name="_dt"></param>
        /// <param name="_Name"></param>
        public static void dtAddColumn(ref DataTable _dt, string _Name)
       {
            try
            {
                // Same as dtAddImg, but the row is found by fName across all list types, and the
                // fallback column name is _Name itself.
                string strSql = "select fName,fImage from tbllist where fName='" + SqlStr(_Name) + "'";
                DataTable dt = tdb.dbSQLRemote.Query_dt(strSql);
                DataColumn notesColumn = new DataColumn();
                notesColumn.DataType = System.Type.GetType("System.Byte[]");
                if (dt != null && dt.Rows.Count > 0)
                {
                    notesColumn.ColumnName = dt.Rows[0]["fName"].ToString();
                    if (dt.Rows[0]["fImage"] != null)
                    {
                        notesColumn.DefaultValue = dt.Rows[0]["fImage"];
                    }
                }
                else
                {
                    notesColumn.ColumnName = _Name;
                }
                _dt.Columns.Add(notesColumn);
            }
            catch
            { }
        }

        
    }
}
