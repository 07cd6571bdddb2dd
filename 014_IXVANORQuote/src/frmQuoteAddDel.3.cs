/*
 * Validates and saves the items a quote adds or reduces for one house, together with their labour
 * and material lines. mType selects the mode: in "del" mode rows store the reduced quantity
 * (fPrjNumDel) and link to the reduced row through fDelPrjItemID, and in other modes rows store
 * fPrjNum. OK and Save both check the grid and the minimum discount before calling save(). save()
 * soft-deletes rows for houses no longer in the tree, then upserts each grid row as a tblPrjItem.
 * For each row it calls Save_Work and Save_Goods to rebuild the child lines, soft-deletes items
 * dropped from the grid, and finishes with SumPrice. Clicking a row loads its goods and work lists
 * into two side grids, and the widths of all three grids are saved per user.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using BELVATRA.Common;
using BELVATRA.Model;
using IXVANOR.BLL;
using IXVANOR.Print;
using IXVANOR.Selected;

namespace IXVANOR.Quote
{
    public partial class frmQuoteAddDel : DevComponents.DotNetBar.Office2007Form
    {
        #region 按钮事件

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {

            #region 预算项减少值检查

            //预算项减少值检查
            for (int i = 0; i < dgData.Rows.Count; i++)
            {
                // Every row must satisfy fPrjNumDel <= fPrjNum - fNumDel, so a reduction cannot
                // exceed what is left after earlier reductions; blank or non-numeric cells count
                // as 0. Example: fPrjNum 10 and fNumDel 3 leave 7, so entering 8 fails. The first
                // failing row stops the whole OK action.
                if (Utils.ObjToDecimal(dgData["fPrjNumDel", i].Value, 0)
                    >
                    (
                    Utils.ObjToDecimal(dgData["fPrjNum", i].Value, 0)
                    -
                    Utils.ObjToDecimal(dgData["fNumDel", i].Value, 0)
                    )
                    )
                {

                    // The rejected value is reset to 0 so it is not saved; the user has to enter
                    // it again.
                    dgData["fPrjNumDel", i].Value = 0;

                    // The tip shows the allowed maximum, 7 in the example above.
                    tMessage.MsgTip((Control)dgData, "减少用量不能超过用量：" + (Utils.ObjToDecimal(dgData["fPrjNum", i].Value, 0) - Utils.ObjToDecimal(dgData["fNumDel", i].Value, 0)) + "。");
                    return;
                }

            }


            #endregion 预算项减少值检查

            #region 检查最低折扣率

            tblList modList = null;
            // The minimum discount comes from the list entry "SJS_ZKL". Its fTag text is parsed as
            // a number, and 80 is used when it is missing or does not parse.
            modList = tdb.bllList.GetModel("SJS_ZKL");
            double _dblZKL = (modList != null && modList.fTag != null) ? Utils.ObjToDouble(modList.fTag.Trim(), 80d) : 80d;
            // dobZk is compared on the same scale as the fTag value, so with the fallback of 80
            // any discount below 80 is refused.
            if (dobZk.Value < _dblZKL)
            {
                tMessage.MsgTip(dobZk, "小于最低折扣率,请重新输入。");
                return;
            }

            #endregion 检查最低折扣率

            // save() returns false when no house is selected, when "del" mode has no reduced item
            // chosen, when an exception was swallowed, or when SumPrice fails.
            if (save())
            {
                //刷新主界面，并显示提示信息
                //成功标志，下一步操作使用
                blnIsSave = true;

                // The form closes only after a successful save; on failure it stays open with the
                // grid unchanged.
                this.Close();
            }
            else
            {
                tMessage.MsgTip(dgData, "保存失败。");
            }

        }

        /// <summary>
        /// Runs the same two checks as btnOK_Click but keeps the form open after saving. Everything
        /// sits in a try whose empty catch discards any exception, including one raised during the
        /// checks.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                #region 预算项减少值检查

                //预算项减少值检查
                for (int i = 0; i < dgData.Rows.Count; i++)
                {
                    if (Utils.ObjToDecimal(dgData["fPrjNumDel", i].Value, 0)
                        >
                        (
                        Utils.ObjToDecimal(dgData["fPrjNum", i].Value, 0)
                        -
                        Utils.ObjToDecimal(dgData["fNumDel", i].Value, 0)
                        )
                        )
                    {

                        dgData["fPrjNumDel", i].Value = 0;

                        tMessage.MsgTip((Control)dgData, "减少用量不能超过用量：" + (Utils.ObjToDecimal(dgData["fPrjNum", i].Value, 0) - Utils.ObjToDecimal(dgData["fNumDel", i].Value, 0)) + "。");
                        return;
                    }

                }


                #endregion 预算项减少值检查

                #region 检查最低折扣率

                // The same SJS_ZKL minimum-discount rule as in btnOK_Click, with 80 as the
                // fallback when fTag does not parse.
                tblList modList = null;
                modList = tdb.bllList.GetModel("SJS_ZKL");
                double _dblZKL = Utils.ObjToDouble(modList.fTag.Trim(), 80d);
                if (dobZk.Value < _dblZKL)
                {
                    tMessage.MsgTip(dobZk, "小于最低折扣率,请重新输入。");
                    return;
                }

                #endregion 检查最低折扣率

                if (save())
                {
                    //刷新主界面，并显示提示信息
                    //成功标志，下一步操作使用
                    tMessage.MsgTip(dgData, "保存成功。");

                    // Stop followed by Start restarts timer1's interval from zero, so its next
                    // Tick comes a full interval after each successful save.
                    timer1.Stop();
                    timer1.Start();
                }
                else
                {
                    tMessage.MsgTip(dgData, "保存失败。");
                }
            }
            catch
            {
            }
        }

        #endregion 按钮事件

        #region 预算项表格按钮事件

        /// <summary>
        /// 报价单-增加预算项
        /// </summary>
        /// <param name="e"></param>
        private void btnGridAdd_Click(object sender, EventArgs e)
        {
            try
            {
                //房间名
                string _strHouseName = "";

                // The house name is taken from strDefaultHouseName, not from the selected node's
                // text; a selected node only enables it. With no selection, or an empty default
                // name, the add is refused.
                if (treeHousePrj.SelectedNode != null)
                {
                    _strHouseName = strDefaultHouseName;
                }

                if (_strHouseName == null || _strHouseName.Trim().Length < 1)
                {
                    tMessage.MsgTip(treeHousePrj, "请选择房间。");
                    return;
                }

                // The selection dialog is modal, and its modelList is read only after it closes.
                frmSelectedItem _objFrmSI = new frmSelectedItem();
                _objFrmSI.blnSelectAll = true;
                _objFrmSI.Icon = this.Icon;
                _objFrmSI.ShowDialog();

                bool blnIfSame;
                if (dgData != null && dgData.Rows != null)
                {
                    foreach (tblItem model in _objFrmSI.modelList)
                    {
                        #region 在预算项表格中搜索名称相同的预算项

                        // For each picked item the grid is scanned for a row with the same trimmed
                        // fItemID and the same fItemName. On the first match, frmItemHZ is shown
                        // with the clashing name and all current row names so the user can choose
                        // a suffix.
                        blnIfSame = false;
                        for (int i = 0; i < dgData.Rows.Count; i++)
                        {
                            // Per-row try: a row whose cell value throws on ToString is passed
                            // over and the scan continues.
                            try
                            {
                                if (dgData.Rows[i].Cells["fItemID"].Value != null
                                    && dgData.Rows[i].Cells["fItemID"].Value.ToString().Trim().Equals(model.fItemID)
                                    && dgData.Rows[i].Cells["fItemName"].Value.ToString().Equals(model.fItemName)
                                    )
                                {
                                    frmItemHZ frm = new frmItemHZ();
                                    frm.itemname = dgData.Rows[i].Cells["fItemName"].Value.ToString();

                                    for (int j = 0; j < dgData.Rows.Count; j++)
                                    {
                                        frm.itemlist.Add(dgData.Rows[j].Cells["fItemName"].Value.ToString());
                                    }
                                    frm.Icon = this.Icon;
                                    frm.ShowDialog();

                                    // A non-empty suffix renames the item, e.g. ID X1 with suffix
                                    // B becomes X1(B) and the name gets the same "(B)", so it is
                                    // added as a separate row. An empty suffix means the item is
                                    // not added. The text before the first "(" is what later code
                                    // uses to find the master item.
                                    if (!frm.itemnameHZ.Equals(""))
                                    {
                                        model.fItemName = model.fItemName + "(" + frm.itemnameHZ + ")";

                                        model.fItemID = model.fItemID + "(" + frm.itemnameHZ + ")";
                                    }
                                    else
                                    {
                                        blnIfSame = true;
                                    }
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (!blnIfSame)
                        {
                            // The new row gets a fresh GUID in ID, which "del" mode saves as
                            // fDelPrjItemID, plus the item's master data and a quantity and amount
                            // of "0".
                            dgData.Rows.Add();

                            int r = dgData.Rows.Count - 1;
                            dgData["ID", r].Value = Utils.getGUID();
                            dgData["fItemID", r].Value = model.fItemID;
                            dgData["fItemName", r].Value = model.fItemName;
                            dgData["fUnit", r].Value = model.fUnit;
                            dgData["fGongYiListName", r].Value = model.fGongYiListName;
                            dgData["fItemSpec", r].Value = model.fItemSpec;
                            dgData["fPrice", r].Value = model.fPrice;

                            dgData["fPrjNum", r].Value = "0";
                            dgData["fPrjPrice", r].Value = "0";

                            dgData.Update();
                        }
                        #endregion 在预算项表格中搜索名称相同的预算项
                    }
                    // Calling the click handler with null arguments refreshes the goods and work
                    // grids for whichever row is current; the handler never reads its arguments.
                    dgData_CellMouseClick(null, null);
                }
            }
            catch
            {
            }
        }

        #endregion 预算项表格按钮事件

        #region 预算项表格事件

        private void dgData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // blnGridChanged blocks re-entry: writing fPrjPrice, fPrjPriceDel or a reset value
                // below raises CellValueChanged again, and the nested call returns at once. The
                // flag is cleared after the work and also in the catch, so one failure does not
                // block later recalculation.
                if (!blnGridChanged)
                {
                    blnGridChanged = true;
                    // Column and row come from CurrentCell, not from e, so recalculation follows
                    // the cell the user is on.
                    string _strFieldName = dgData.Columns[dgData.CurrentCell.ColumnIndex].Name;
                    int _intGridRow = dgData.CurrentCell.RowIndex;
                    if (_strFieldName != null)
                    {
                        if (_strFieldName.Equals("fPrjNum", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Amount = price x quantity, e.g. fPrice 12.5 and fPrjNum 4 give
                            // fPrjPrice 50; empty cells count as 0.
                            dgData["fPrjPrice", _intGridRow].Value = Utils.ObjToDecimal(dgData["fPrice", _intGridRow].Value, 0) * Utils.ObjToDecimal(dgData["fPrjNum", _intGridRow].Value, 0);
                        }
                        else if (_strFieldName.Equals("fPrjNumDel", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // The same cap as on save: a reduction above fPrjNum - fNumDel is
                            // reset to 0, and both a message box and a tip report the limit.
                            if (Utils.ObjToDecimal(dgData["fPrjNumDel", _intGridRow].Value, 0)
                                >
                                (
                                Utils.ObjToDecimal(dgData["fPrjNum", _intGridRow].Value, 0)
                                -
                                Utils.ObjToDecimal(dgData["fNumDel", _intGridRow].Value, 0)
                                )

                                )
                            {
                                dgData["fPrjNumDel", _intGridRow].Value = 0;

                                tMessage.ShowMsg_Exclamation("请注意：减少用量不能超过用量：" + (Utils.ObjToDecimal(dgData["fPrjNum", _intGridRow].Value, 0) - Utils.ObjToDecimal(dgData["fNumDel", _intGridRow].Value, 0)) + "。");
                                tMessage.MsgTip((Control)dgData, "减少用量不能超过用量：" + (Utils.ObjToDecimal(dgData["fPrjNum", _intGridRow].Value, 0) - Utils.ObjToDecimal(dgData["fNumDel", _intGridRow].Value, 0)) + "。");
                            }
                            // This runs after the cap, so a rejected value yields fPrjPriceDel 0;
                            // otherwise, e.g., price 12.5 and reduction 2 give 25.
                            dgData["fPrjPriceDel", _intGridRow].Value = Utils.ObjToDecimal(dgData["fPrice", _intGridRow].Value, 0) * Utils.ObjToDecimal(dgData["fPrjNumDel", _intGridRow].Value, 0);
                        }
                        else if (_strFieldName.Equals("fPrice", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // A price change refreshes only fPrjPrice; fPrjPriceDel keeps its old
                            // value until fPrjNumDel is edited again.
                            dgData["fPrjPrice", _intGridRow].Value = Utils.ObjToDecimal(dgData["fPrice", _intGridRow].Value, 0) * Utils.ObjToDecimal(dgData["fPrjNum", _intGridRow].Value, 0);
                        }
                    }
                    blnGridChanged = false;
                }
            }
            catch
            {
                blnGridChanged = false;
            }
        }

        #endregion 预算项表格事件

        #region 人材机事件

        /// <summary>
        /// 预算项单元格单击事件(单击后改变预算项人材机信息)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // With no current row, which includes an empty grid after adding, both side grids
                // are cleared.
                if (dgData.CurrentRow == null)
                {
                    dgDataGoods.DataSource = null;
                    dgDataWork.DataSource = null;
                    return;
                }

                string _itemid = dgData.CurrentRow.Cells["fItemID"].Value.ToString();
                if (_itemid != null && _itemid.Trim().Length > 0)
                {
                    //处理预算项意向执行表的情况(预算项+----(张三))
                    int _count = _itemid.IndexOf("(");
                    if (_count > -1)
                    {
                        // Only the text before the first "(" is the master item ID, e.g. X1(B)
                        // looks up X1. save, Save_Work and Save_Goods strip the ID the same way.
                        _itemid = _itemid.Substring(0, _count);
                    }

                    dgDataGoods.DataSource = tdb.bllItemGoodsMgr.getGridListView(_itemid, "");
                    dgDataWork.DataSource = tdb.bllItemWorkMgr.getGridListView(_itemid, "");

                    // The key column is hidden again after each binding, because the data source
                    // is replaced on every click.
                    dgDataGoods.Columns["ID"].Visible = false;
                    dgDataWork.Columns["ID"].Visible = false;

                    // Saved widths are restored per user under gridID_Goods and gridID_Work, the
                    // same keys the ColumnWidthChanged handlers write to.
                    tGrid.GridColumnWidth_Load(ref dgDataGoods, gridID_Goods, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);
                    tGrid.GridColumnWidth_Load(ref dgDataWork, gridID_Work, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);
                }
            }
            catch
            {
            }
        }

        #endregion 人材机事件

        #region

        /// <summary>
        /// Main-grid widths are stored under gridID + mType, so add mode and "del" mode keep
        /// separate layouts for each user; errors while saving are discarded.
        /// </summary>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                IXVANOR.BLL.tGrid.GridColumnWidth_Save(ref dgData, gridID + mType, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Side-grid widths use fixed keys that both modes share.
        /// </summary>
        private void dgDataGoods_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                IXVANOR.BLL.tGrid.GridColumnWidth_Save(ref dgDataGoods, gridID_Goods, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }

        private void dgDataWork_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                IXVANOR.BLL.tGrid.GridColumnWidth_Save(ref dgDataWork, gridID_Work, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }
        #endregion

        #region 函数

        /// <summary>
        /// SQL字符串值转义(单引号加倍)
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value fits inside a '...' SQL literal, e.g. a'b
            // becomes a''b. null is returned as null, which concatenates as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        //保存报价单
        private bool save()
        {
            // The result stays false unless the house branch reaches SumPrice; the outer empty
            // catch also leaves it false.
            bool _blnIsOK = false;

            try
            {
                // Moving focus to the save button makes the grid end any cell edit in progress, so
                // the loop below reads committed values.
                btnSave.Focus();

                #region 需要删掉的报价单(减少的预算项)数据
                //写sql字符串
                string _sqlCommonStyle = "";

                //当修改房间名称是采用房间名称列表
                sqlHouseNameList = "";
                // sqlHouseNameList is cleared and then read after SaveHouse walks the house tree.
                // It is inserted as-is into NOT IN (...), so its text has to be a comma-separated
                // list of quoted names.
                SaveHouse(treeHousePrj.Nodes);

                _sqlCommonStyle = "";
                // With a list, the WHERE targets rows of houses no longer in the tree; with no
                // list, it targets every row of this project and quote.
                if (sqlHouseNameList.Length > 0)
                {
                    _sqlCommonStyle = "  WHERE " +
                        "(fPrjID='" + SqlText(modInfo.fPrjID) + "'" +
                        " and fPrjQuoteID='" + SqlText(modPrjQuote.fPrjQuoteID) + "'" +
                        "and fHouseName NOT IN (" + sqlHouseNameList + ")) ";
                }
                else
                {
                    _sqlCommonStyle = "  WHERE " +
                                        "(fPrjID='" + SqlText(modInfo.fPrjID) + "'" +
                                        " and fPrjQuoteID='" + SqlText(modPrjQuote.fPrjQuoteID) + "') ";
                }


                if (_sqlCommonStyle != null && _sqlCommonStyle.Trim().Length > 0)
                {
                    // Four soft deletes run in one transaction with the same WHERE: work lines,
                    // goods lines, items, then houses. They run before any item below is saved.
                    List<string> _lststrSQL = new List<string>();

                    string _sql = "";

                    //删除tblPrjItemWork中资料
                    _sql = "update tblPrjItemWork set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 " + _sqlCommonStyle;
                    _lststrSQL.Add(_sql);

                    //删除tblPrjItemGoods中资料
                    _sql = "update tblPrjItemGoods set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 " + _sqlCommonStyle;
                    _lststrSQL.Add(_sql);

                    //删除tblPrjItem中资料
                    _sql = "update tblPrjItem set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 " + _sqlCommonStyle;
                    _lststrSQL.Add(_sql);

                    //删除tblPrjHouse中资料
                    _sql = "update tblPrjHouse set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 " + _sqlCommonStyle;
                    _lststrSQL.Add(_sql);

                    //执行删除操作
                    tdb.dbSQLRemote.ExecuteSqlTran(_lststrSQL);
                }

                #endregion

                #region 保存预算项数据

                //房间名
                string _strHouseName = "";

                if (treeHousePrj.SelectedNode != null)
                {
                    _strHouseName = strDefaultHouseName;
                }


                // In "del" mode a reduced item must be chosen in cmbItemDel, and its Name becomes
                // strItemAddDelQuoteID; other modes use the quote ID itself. When this returns
                // false, the house soft deletes above have already run.
                if ("del".Equals(mType))
                {
                    DevComponents.DotNetBar.ComboBoxItem _item = tDotNetBar.CmbSelect(cmbItemDel, "", cmbItemDel.Text);
                    if (_item == null || _item.Name.Trim().Length < 1)
                    {
                        cmbItemDel.Focus();
                        tMessage.MsgTip(cmbItemDel, "请选择减少预算项。");
                        return false;
                    }
                    strItemAddDelQuoteID = _item.Name.Trim();
                }
                else
                {
                    strItemAddDelQuoteID = modPrjQuote.fPrjQuoteID;
                }

                // Without a house name nothing below runs and save returns false.
                if (_strHouseName != null && _strHouseName.Trim().Length > 0)
                {
                    //写预算项sql
                    string _strItem = "";

                    //房间下的预算项目清单
                    string _strItemIDList = "";

                    //预算项
                    if (dgData != null && dgData.Rows != null)
                    {
                        for (int i = 0; i < dgData.Rows.Count; i++)
                        {
                            // Rows with an empty fItemID are ignored.
                            if (dgData.Rows[i].Cells["fItemID"].Value != null && dgData.Rows[i].Cells["fItemID"].Value.ToString().Trim().Length > 0)
                            {

                                // Per-row try: an exception in one row is discarded and the loop
                                // moves on to the next row.
                                try
                                {
                                    #region 预算项

                                    string _itemID = dgData.Rows[i].Cells["fItemID"].Value.ToString();
                                    //处理预算项意向执行表的情况(预算项+----(张三))
                                    int _count = _itemID.IndexOf("(");
                                    if (_count > -1)
                                    {
                                        _itemID = _itemID.Substring(0, _count);
                                    }

                                    tblItem _modItem = null;
                                    // The master item is found by the ID before "(". A row whose
                                    // master item is missing is skipped and left out of
                                    // _strItemIDList, so its stored records fall under the soft
                                    // delete after the loop.
                                    _modItem = tdb.bllItem.GetModel(_itemID);
                                    if (_modItem != null)
                                    {

                                        //从预算项sql
                                        if (_strItemIDList.Length > 0)
                                        {
                                            _strItemIDList = _strItemIDList + ",";
                                        }
                                        // The list keeps the full grid ID, including any suffix,
                                        // e.g. 'X1','X1(B)', matching how fItemID is stored.
                                        _strItemIDList = _strItemIDList + "'" + SqlText(dgData.Rows[i].Cells["fItemID"].Value.ToString()) + "'";

                                        // An existing record is matched on project, quote, house,
                                        // type tag and full item ID. In "del" mode it must also
                                        // match fDelPrjItemID = the grid row's ID, so each reduced
                                        // row maps to its own record. Only the first match is
                                        // used.
                                        _strItem = "" +
                                                    " fPrjID='" + SqlText(modInfo.fPrjID) + "'" +
                                                    " and fPrjQuoteID='" + SqlText(modPrjQuote.fPrjQuoteID) + "'" +
                                                    " and fHouseName='" + SqlText(_strHouseName) + "' " +
                                                    " and fPrjTypeTag='" + SqlText(mType) + "'" +
                                                    " and fItemID='" + SqlText(dgData.Rows[i].Cells["fItemID"].Value.ToString()) + "' ";

                                        if (mType.Equals("del"))
                                        {
                                            //只处理非删除项目
                                            //减少项sql
                                            _strItem += " and fDelPrjItemID='" + SqlText(dgData.Rows[i].Cells["ID"].Value.ToString()) + "' ";
                                        }

                                        List<tblPrjItem> _lstPrjItem = tdb.bllPrjItem.GetModelList(_strItem);

                                        tblPrjItem _modPrjItem;

                                        //.*********************增加预算项判断.*************
                                        if (_lstPrjItem != null && _lstPrjItem.Count > 0 && _lstPrjItem[0] != null)
                                        {
                                            _modPrjItem = _lstPrjItem[0];
                                        }
                                        else
                                        {
                                            _modPrjItem = new tblPrjItem();
                                            _modPrjItem.fPrjID = modInfo.fPrjID;
                                            _modPrjItem.fPrjQuoteID = modPrjQuote.fPrjQuoteID;


                                            // A new record leaves fPrjHouseID empty when
                                            // strDefaultHouseID is "2", and fHouseName empty when
                                            // the default house name is the literal 套餐外项目;
                                            // otherwise both come from the selected house.
                                            if (strDefaultHouseID.Trim() == "2")
                                            {
                                                _modPrjItem.fPrjHouseID = "";
                                            }
                                            else
                                            {
                                                _modPrjItem.fPrjHouseID = strDefaultHouseID;
                                            }

                                            if (strDefaultHouseName.Trim().Equals("套餐外项目"))
                                            {
                                                _modPrjItem.fHouseName = "";
                                            }
                                            else
                                            {
                                                _modPrjItem.fHouseName = _strHouseName;
                                            }

                                            _modPrjItem.fPrjItemID = BELVATRA.Common.Utils.getGUID();
                                            _modPrjItem.fItemID = dgData.Rows[i].Cells["fItemID"].Value.ToString();
                                            _modPrjItem.fItemName = dgData.Rows[i].Cells["fItemName"].Value.ToString();
                                            _modPrjItem.fPrjTypeTag = mType;

                                            if (mType.Equals("del"))
                                            {
                                                _modPrjItem.fDelPrjItemID = dgData.Rows[i].Cells["ID"].Value.ToString();
                                            }
                                        }

                                        // The price always comes from the grid. Quantity and
                                        // amount come from fPrjNumDel/fPrjPriceDel in "del" mode
                                        // and from fPrjNum/fPrjPrice otherwise, with 0 for text
                                        // that does not parse.
                                        _modPrjItem.fPrice = BELVATRA.Common.Utils.ObjToDecimal(dgData.Rows[i].Cells["fPrice"].Value.ToString(), 0);

                                        if (mType.Equals("del"))
                                        {
                                            _modPrjItem.fPrjNum = BELVATRA.Common.Utils.ObjToDecimal(dgData.Rows[i].Cells["fPrjNumDel"].Value.ToString(), 0);
                                            _modPrjItem.fPrjPrice = BELVATRA.Common.Utils.ObjToDecimal(dgData.Rows[i].Cells["fPrjPriceDel"].Value.ToString(), 0);
                                        }
                                        else
                                        {
                                            _modPrjItem.fPrjNum = BELVATRA.Common.Utils.ObjToDecimal(dgData.Rows[i].Cells["fPrjNum"].Value.ToString(), 0);
                                            _modPrjItem.fPrjPrice = BELVATRA.Common.Utils.ObjToDecimal(dgData.Rows[i].Cells["fPrjPrice"].Value.ToString(), 0);
                                        }

                                        // The descriptive and unit-cost fields are copied from the
                                        // master item on every save, for new and existing records
                                        // alike. fSort follows grid order starting at 1.
                                        _modPrjItem.fPrjTypeGTListGUID = _modItem.fITListID;
                                        _modPrjItem.fJM = _modItem.fJM;
                                        _modPrjItem.fItemSpec = _modItem.fItemSpec;
                                        _modPrjItem.fUnit = _modItem.fUnit;
                                        _modPrjItem.fGongYiListID = _modItem.fGongYiListID;
                                        _modPrjItem.fGongYiListName = _modItem.fGongYiListName;
                                        _modPrjItem.fTxt = _modItem.fTxt;
                                        _modPrjItem.fRG = _modItem.fRG;
                                        _modPrjItem.fRGCost = _modItem.fRGCost;
                                        _modPrjItem.fZC = _modItem.fZC;
                                        _modPrjItem.fZCCost = _modItem.fZCCost;
                                        _modPrjItem.fFC = _modItem.fFC;
                                        _modPrjItem.fFCCost = _modItem.fFCCost;
                                        _modPrjItem.fJX = _modItem.fJX;
                                        _modPrjItem.fJXCost = _modItem.fJXCost;
                                        _modPrjItem.fSH = _modItem.fSH;
                                        _modPrjItem.fSHCost = _modItem.fSHCost;
                                        _modPrjItem.fSHBFB = _modItem.fSHBFB;
                                        _modPrjItem.fPriceCost = _modItem.fPriceCost;
                                        _modPrjItem.fMgrXS = _modItem.fMgrXS;
                                        _modPrjItem.fMgrPrice = _modItem.fPriceMgr;
                                        _modPrjItem.fSort = i + 1;

                                        // Each line total is the unit value times the saved
                                        // quantity, e.g. fRGCost 30 with fPrjNum 2.5 gives
                                        // fPrjRGCost 75. In "del" mode the quantity is the
                                        // reduction.
                                        _modPrjItem.fPrjRGCost = _modPrjItem.fRGCost * _modPrjItem.fPrjNum;
                                        _modPrjItem.fPrjRG = _modPrjItem.fRG * _modPrjItem.fPrjNum;

                                        _modPrjItem.fPrjZCCost = _modPrjItem.fZCCost * _modPrjItem.fPrjNum;
                                        _modPrjItem.fPrjZC = _modPrjItem.fZC * _modPrjItem.fPrjNum;

                                        _modPrjItem.fPrjFCCost = _modPrjItem.fFCCost * _modPrjItem.fPrjNum;
                                        _modPrjItem.fPrjFC = _modPrjItem.fFC * _modPrjItem.fPrjNum;

                                        _modPrjItem.fPrjJXCost = _modPrjItem.fJXCost * _modPrjItem.fPrjNum;
                                        _modPrjItem.fPrjJX = _modPrjItem.fJX * _modPrjItem.fPrjNum;

                                        _modPrjItem.fPrjSHCost = _modPrjItem.fSHCost * _modPrjItem.fPrjNum;
                                        _modPrjItem.fPrjSH = _modPrjItem.fSH * _modPrjItem.fPrjNum;

                                        _modPrjItem.fPrjMgrPrice = _modPrjItem.fMgrPrice * _modPrjItem.fPrjNum;
                                        _modPrjItem.fPrjPriceCost = _modPrjItem.fPriceCost * _modPrjItem.fPrjNum;


                                        // An existing "del" record whose quantity is 0 or less is
                                        // deleted outright; any other existing record is updated.
                                        if (_lstPrjItem != null && _lstPrjItem.Count > 0 && _lstPrjItem[0] != null)
                                        {
                                            if (mType.Equals("del") && _modPrjItem.fPrjNum <= 0)
                                            {
                                                tdb.bllPrjItem.Delete(_modPrjItem.fPrjItemID);
                                            }
                                            else
                                            {
                                                tdb.bllPrjItem.Update(_modPrjItem);
                                            }
                                        }
                                        else
                                        {
                                            // A new record is added unless it is a "del" record
                                            // with quantity 0 or less, so zero reductions leave no
                                            // row. Save_Work and Save_Goods still run afterwards
                                            // for every record.
                                            if (!mType.Equals("del") || !(_modPrjItem.fPrjNum <= 0))
                                            {
                                                tdb.bllPrjItem.Add(_modPrjItem);
                                            }
                                        }



                                        #endregion   预算项

                                        //工作量（注明：Save_Work中只处理新增和更新）
                                        Save_Work(_modPrjItem);

                                        //材料
                                        Save_Goods(_modPrjItem);
                                    }

                                }
                                catch
                                {
                                }
                            }
                        }
                    }


                    // After the loop, records of this project, quote, house and type tag whose
                    // fItemID is not in the grid list are soft-deleted in the work, goods and item
                    // tables in one transaction. An empty list targets all of them. tblPrjHouse is
                    // not touched here.
                    _strItem = "WHERE " +
                                "(fPrjID='" + SqlText(modInfo.fPrjID) + "'" +
                                " and fPrjQuoteID='" + SqlText(modPrjQuote.fPrjQuoteID) + "'" +
                                " and fHouseName='" + SqlText(_strHouseName) + "'" +
                                " and fPrjTypeTag='" + SqlText(mType) + "' ";
                    if (_strItemIDList.Length > 0)
                    {
                        _strItem = _strItem + " and fItemID NOT IN (" + _strItemIDList + ") ";
                    }
                    _strItem = _strItem + "  ) ";

                    if (_strItem != null && _strItem.Trim().Length > 0)
                    {
                        List<string> _lststrSQL = new List<string>();

                        string _sql = "";

                        //删除tblPrjItemWork中资料
                        _sql = "update tblPrjItemWork set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 " + _strItem;
                        _lststrSQL.Add(_sql);

                        //删除tblPrjItemGoods中资料
                        _sql = "update tblPrjItemGoods set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 " + _strItem;
                        _lststrSQL.Add(_sql);

                        //删除tblPrjItem中资料
                        _sql = "update tblPrjItem set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 " + _strItem;
                        _lststrSQL.Add(_sql);

                        //执行删除操作
                        tdb.dbSQLRemote.ExecuteSqlTran(_lststrSQL);
                    }
                    // The overall result of save is SumPrice's return value alone.
                    _blnIsOK= SumPrice();
                }

                #endregion 保存预算项数据
            }
            catch
            {
            }
            return _blnIsOK;

        }

        /// <summary>
        /// 保存预算项工作表
        /// </summary>
        /// <returns></returns>
        private bool Save_Work(tblPrjItem _modPrjItem)
        {
            // Called by save once per grid row, after the item record is stored. Returns true only
            // on the early exit for a zero "del" quantity; every other path, including a full
            // rebuild, returns false.
            bool _blnIsOK = false;

            string _strSQL = "";
            try
            {
                string _itemID = _modPrjItem.fItemID;
                //处理预算项意向执行表的情况(预算项+----(张三))
                int _count = _itemID.IndexOf("(");
                if (_count > -1)
                {
                    _itemID = _itemID.Substring(0, _count);
                }

                // Soft-deletes the live work lines (fSyncRecordStatus >= 0) for this project,
                // quote, house name, type tag and full item ID, so each save rebuilds them instead
                // of adding duplicates. The quote ID is taken from modPrjQuote.
                _strSQL = "update tblPrjItemWork set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fPrjID='" + SqlText(_modPrjItem.fPrjID) + "' and fPrjQuoteID='" + SqlText(modPrjQuote.fPrjQuoteID) + "'  and fHouseName='" + SqlText(_modPrjItem.fHouseName) + "' and fPrjTypeTag='" + SqlText(mType) + "' and fItemID='" + SqlText(_modPrjItem.fItemID) + "' and fSyncRecordStatus>=0";
                tdb.dbSQLRemote.ExecuteSql(_strSQL);

                // A "del" record with quantity 0 or less was deleted or never added in save, so
                // its lines stay removed.
                if (mType.Equals("del") && _modPrjItem.fPrjNum <= 0)
                {
                    return true;
                }

                // Master work lines are looked up by the stripped ID and copied into new rows,
                // each with a fresh GUID.
                List<tblItemWork> _lstWork = tdb.bllItemWork.GetModelList(" fItemID='" + SqlText(_itemID) + "' ");
                if (_lstWork != null && _lstWork.Count > 0)
                {
                    foreach (tblItemWork _model in _lstWork)
                    {
                        tblPrjItemWork _modWork = new tblPrjItemWork();
                        _modWork.fPrjItemWorkID = BELVATRA.Common.Utils.getGUID();
                        _modWork.fPrjID = _modPrjItem.fPrjID;
                        _modWork.fPrjQuoteID = _modPrjItem.fPrjQuoteID;
                        _modWork.fPrjHouseID = _modPrjItem.fPrjHouseID;
                        _modWork.fHouseName = _modPrjItem.fHouseName;
                        _modWork.fItemID = _modPrjItem.fItemID;

                        _modWork.fRG = _model.fRG;
                        _modWork.fRGCost = _model.fRGCost;
                        _modWork.fZC = _model.fZC;
                        _modWork.fZCCost = _model.fZCCost;
                        _modWork.fFC = _model.fFC;
                        _modWork.fFCCost = _model.fFCCost;
                        _modWork.fJX = _model.fJX;
                        _modWork.fJXCost = _model.fJXCost;
                        _modWork.fSH = _model.fSH;
                        _modWork.fSHCost = _model.fSHCost;
                        _modWork.fPriceCost = _model.fPriceCost;
                        _modWork.fPrice = _model.fPrice;
                        // Amount = item quantity x master price, e.g. quantity 3 and fPrice 40
                        // give fPrjPrice 120.
                        _modWork.fPrjNumber = _modPrjItem.fPrjNum;
                        _modWork.fPrjPrice = _modWork.fPrjNumber * _model.fPrice;
                        _modWork.fUnit = _model.fUnit;
                        _modWork.fWorkTxt = _model.fWorkTxt;
                        _modWork.fPrjTypeTag = mType;

                        tdb.bllPrjItemWork.Add(_modWork);
                    }
                }

            }
            catch
            {
            }

            return _blnIsOK;
        }

        /// <summary>
        /// 保存预算项材料表
        /// </summary>
        /// <returns></returns>
        private bool Save_Goods(tblPrjItem _modPrjItem)
        {
            // Follows the same steps as Save_Work for material lines: soft delete, early true for
            // a zero "del" quantity, rebuild, false otherwise.
            bool _blnIsOK = false;

            string _strSQL = "";
            try
            {
                string _itemID = _modPrjItem.fItemID;
                //处理预算项意向执行表的情况(预算项+----(张三))
                int _count = _itemID.IndexOf("(");
                if (_count > -1)
                {
                    _itemID = _itemID.Substring(0, _count);
                }

                // Soft-deletes the live goods lines with the same project, quote, house, type tag
                // and full item ID filter as the work lines.
                _strSQL = "update tblPrjItemGoods set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fPrjID='" + SqlText(_modPrjItem.fPrjID) + "' and fPrjQuoteID='" + SqlText(modPrjQuote.fPrjQuoteID) + "'  and fHouseName='" + SqlText(_modPrjItem.fHouseName) + "' and fPrjTypeTag='" + SqlText(mType) + "' and fItemID='" + SqlText(_modPrjItem.fItemID) + "' and fSyncRecordStatus>=0";
                tdb.dbSQLRemote.ExecuteSql(_strSQL);

                if (mType.Equals("del") && _modPrjItem.fPrjNum <= 0)
                {
                    return true;
                }

                // Master material lines are found by the ID before "(".
                List<tblItemGoods> _lstGoods = tdb.bllItemGoods.GetModelList(" fItemID='" + SqlText(_itemID) + "' ");
                if (_lstGoods != null && _lstGoods.Count > 0)
                {
                    foreach (tblItemGoods _model in _lstGoods)
                    {
                        tblPrjItemGoods _modGoods = new tblPrjItemGoods();
                        _modGoods.fPrjItemGoodsID = BELVATRA.Common.Utils.getGUID();
                        _modGoods.fPrjID = _modPrjItem.fPrjID;
                        _modGoods.fPrjQuoteID = _modPrjItem.fPrjQuoteID;
                        _modGoods.fPrjHouseID = _modPrjItem.fPrjHouseID;
                        _modGoods.fHouseName = _modPrjItem.fHouseName;
                        _modGoods.fItemID = _modPrjItem.fItemID;
                        _modGoods.fItemGoodsID = _model.fItemGoodsID;
                        _modGoods.fGoodsID = _model.fGoodsID;
                        _modGoods.fGoodsName = _model.fGoodsName;
                        _modGoods.fUnit = _model.fUnit;
                        _modGoods.fSpec = _model.fSpec;
                        _modGoods.fPinPai = _model.fPinPai;
                        // fNumber keeps the master per-unit amount, but fPrjPrice is computed from
                        // the item quantity and the master price only, e.g. quantity 3 and fPrice
                        // 15 give 45 whatever fNumber holds.
                        _modGoods.fNumber = _model.fNumber;
                        _modGoods.fPriceAvg = _model.fPriceAvg;
                        _modGoods.fPrice = _model.fPrice;
                        _modGoods.fPrjNumber = _modPrjItem.fPrjNum;
                        _modGoods.fPrjPrice = _modGoods.fPrjNumber * _model.fPrice;
                        _modGoods.fCostPrice = _model.fCostPrice;
                        _modGoods.fCostPriceAvg = _model.fCostPriceAvg;
                        _modGoods.fPrjTypeTag = mType;
                        _modGoods.fTxt = _model.fTxt;

                        tdb.bllPrjItemGoods.Add(_modGoods);
                    }
                }

            }
            catch
            {
            }

            return _blnIsOK;
        }
        #endregion
    }
}
