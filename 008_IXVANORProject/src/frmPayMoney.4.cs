/*
 * Fills the payment form's three grids from the remote database and handles clicks and
 * column-width changes on them. LoadGrid first has bllNodePayMgr recalculate node payments for
 * strprjID. It then fills dgData from the cached table dt, querying only when dt is null, and
 * treats the grid's last row as a totals row. LoadSDGrid and LoadProjectGrid fill dgWater and
 * dgProject the same way from dtSD and dtPrj, with no recalculation and no totals handling. Clicks
 * on dgData switch the editing buttons and, depending on mType, check amounts and call LoadItem
 * and LoadDetail. Column widths are restored after each load and saved on each width change, under
 * one key per grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BELVATRA.Common;
using IXVANOR.BLL;

namespace IXVANOR.Project
{
    public partial class frmPayMoney : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 加载款项数据
        /// </summary>
        private void LoadGrid()
        {
            // Any exception in the body is caught by the empty catch at the end, so the method
            // stops wherever the failure happened.
            try
            {
                // Rows are added by hand in a fixed order, with the totals row expected last, so
                // column sorting is turned off to keep that order.
                for (int i = 0; i < dgData.Columns.Count; i++)
                {
                    dgData.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                string errInfo = "";
                // Recalculates this project's node payments before anything is shown. If the call
                // returns anything but "success", the message in errInfo is shown and the method
                // returns before Rows.Clear, so the grid keeps whatever rows it already had.
                if (!tdb.bllNodePayMgr.RepeatCalculate(strprjID, "1", ref errInfo).Equals("success"))
                {
                    tMessage.ShowMsg_Exclamation(errInfo);
                    return;
                }
                // Rows are rebuilt from scratch on each call, so a second call never duplicates
                // them.
                dgData.Rows.Clear();
                // lnrow is the row index to select again after reloading; it stays 0 unless the
                // grid has a DataSource and a current cell.
                int lnrow = 0;
                if (dgData.DataSource != null && dgData.CurrentCell != null)
                {
                    if (dgData.CurrentCell.RowIndex >= 0)
                    {
                        lnrow = dgData.CurrentCell.RowIndex;
                    }
                }
                string strSql = "";
                // dt acts as a cache: the query runs only when dt is null, so a caller must set dt
                // to null before calling to get fresh data. Otherwise the rows already held,
                // including the appended totals row, are shown again.
                if (dt == null)
                {
                    // Reads node payments joined to the project's quote of type 'item' with
                    // fIsCheck '1', skipping rows whose fSyncRecordStatus is negative in either
                    // table, ordered by fsort. Single quotes in strprjID are doubled so the value
                    // stays inside the SQL string literal, and a null strprjID becomes an empty
                    // string.
                    strSql = "select fID as fID ,tblnodepay.fPrjID,fNodeID,fNodeName as 节点名称,fAllPrjMoney as 增减项目款,fShouldPay as 应交款,fRealityPay 实交款,\r\n                        fSurplusMoney as 剩余款,fShouldPayTime as 应交款时间,fRealityPayTime as 实际交款时间,fNodeFormula,fNodeFormulaText as 计算公式,fIsComplete as 状态,\r\n                        tblnodepay.fTxt as 备注,tblnodepay.fWriteUserID,tblPrjQuote.fQDMoney AS 签单金额, fLastMoney, fCurrentMoney, fOtherMoney,fOtherPayID,fIsShow,tblnodepay.fSort\r\n                        from tblnodepay inner join tblprjquote  \r\n                        on tblnodepay.fPrjID = tblprjquote.fPrjID \r\n                        where\r\n                        tblnodepay.fSyncRecordStatus>=0 and\r\n                        tblprjquote.fSyncRecordStatus>=0 and\r\n                        tblprjquote.fquotetypeid = 'item' and fIsCheck = '1' and  tblnodepay.fPrjID = '" + (strprjID ?? "").Replace("'", "''") + "' order by tblnodepay.fsort";
                    dt = tdb.dbSQLRemote.Query_dt(strSql);
                    // This is passed the label "合计：" for the 节点名称 column and the columns
                    // fLastMoney, fCurrentMoney, fOtherMoney and 实交款. The rest of this code treats
                    // the last row of dt, and so of the grid, as that totals row.
                    tUtils.DataTable_SumAvg("节点名称", "合计：", "fLastMoney,fCurrentMoney,fOtherMoney,实交款", "2,2,2,2", "", "", ref dt);
                }
                if (dt != null && dt.Rows.Count > 0)
                {
                    #region
                    // Becomes true as soon as any row has status "0" (unpaid). In add mode it
                    // decides below whether the edit buttons are enabled.
                    bool bIsicomp = false;
                    // introw is the index of the grid row being filled; it starts at the current
                    // row count, which is 0 after Clear.
                    int introw = dgData.Rows.Count;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each row is added empty and then filled cell by cell through the grid's
                        // named columns, so every name used here must exist as a column name in
                        // dgData.
                        dgData.Rows.Add();
                        dgData.Rows[introw].Cells["fID"].Value = dt.Rows[i]["fID"].ToString();
                        dgData.Rows[introw].Cells["fPrjID"].Value = dt.Rows[i]["fPrjID"].ToString();
                        dgData.Rows[introw].Cells["fNodeID"].Value = dt.Rows[i]["fNodeID"].ToString();
                        dgData.Rows[introw].Cells["fNodeName"].Value = dt.Rows[i]["节点名称"].ToString();
                        dgData.Rows[introw].Cells["fAllPrjMoney"].Value = dt.Rows[i]["增减项目款"].ToString();
                        dgData.Rows[introw].Cells["fShouldPay"].Value = dt.Rows[i]["应交款"].ToString();
                        dgData.Rows[introw].Cells["fRealityPay"].Value = dt.Rows[i]["实交款"].ToString();
                        dgData.Rows[introw].Cells["fSurplusMoney"].Value = dt.Rows[i]["剩余款"].ToString();
                        dgData.Rows[introw].Cells["fShouldPayTime"].Value = dt.Rows[i]["应交款时间"].ToString();
                        dgData.Rows[introw].Cells["fRealityPayTime"].Value = dt.Rows[i]["实际交款时间"].ToString();
                        dgData.Rows[introw].Cells["fNodeFormula"].Value = dt.Rows[i]["fNodeFormula"].ToString();
                        dgData.Rows[introw].Cells["fNodeFormulaText"].Value = dt.Rows[i]["计算公式"].ToString();
                        // fOtherPayID holds a comma-separated list of other-charge IDs. It is
                        // stored raw in fOtherID and turned into readable cost types in fOtherName
                        // below.
                        dgData.Rows[introw].Cells["fOtherID"].Value = dt.Rows[i]["fOtherPayID"].ToString();

                        #region 其他款项类型
                        string id_Str = dt.Rows[i]["fOtherPayID"].ToString();
                        string s_sql = "";
                        string s_type = "";

                        // Empty pieces from the split are skipped, such as the one after a
                        // trailing comma or the single piece of an empty ID string. Each remaining
                        // ID costs one database query per grid row.
                        string[] str_s = id_Str.Split(',');

                        for (int k = 0; k < str_s.Length; k++)
                        {
                            if (str_s[k] != "")
                            {
                                s_sql = "select fCostType from TblPrjOtherCharge where fid='" + str_s[k].Replace("'", "''") + "'";
                                DataTable ddt = tdb.dbSQLRemote.Query_dt(s_sql);
                                if (ddt != null && ddt.Rows.Count > 0)
                                {
                                    for (int j = 0; j < ddt.Rows.Count; j++)
                                    {
                                        // A cost type is added only if "type," is not already in
                                        // the list, which keeps the list unique and
                                        // comma-terminated. Example: IDs "a,b" that both map to
                                        // type X give "X,", not "X,X,".
                                        if (s_type.IndexOf(ddt.Rows[j]["fCostType"] + ",") <= -1)
                                        {
                                            s_type = s_type + ddt.Rows[j]["fCostType"] + ",";
                                        }
                                    }
                                }
                            }
                        }
                        // With no usable IDs, or no matching charges, the cell gets an empty
                        // string.
                        dgData.Rows[introw].Cells["fOtherName"].Value = s_type;
                        #endregion

                        string Iscomp = "";
                        // Status "0" shows 未交款 and "1" shows 已交款. Any other value, including an
                        // empty one, leaves the cell blank.
                        if (dt.Rows[i]["状态"].ToString().Equals("0"))
                        {
                            Iscomp = "未交款";
                            bIsicomp = true;
                        }
                        else if (dt.Rows[i]["状态"].ToString().Equals("1"))
                        {
                            Iscomp = "已交款";
                        }
                        dgData.Rows[introw].Cells["fIsComplete"].Value = Iscomp;
                        dgData.Rows[introw].Cells["fTxt"].Value = dt.Rows[i]["备注"].ToString();
                        dgData.Rows[introw].Cells["fIsShow"].Value = dt.Rows[i]["fIsShow"].ToString();
                        dgData.Rows[introw].Cells["fWriteUserID"].Value = dt.Rows[i]["fWriteUserID"].ToString();
                        dgData.Rows[introw].Cells["fMoney"].Value = dt.Rows[i]["签单金额"].ToString();
                        dgData.Rows[introw].Cells["fLastMoney"].Value = dt.Rows[i]["fLastMoney"].ToString();
                        dgData.Rows[introw].Cells["fCurrentMoney"].Value = dt.Rows[i]["fCurrentMoney"].ToString();
                        dgData.Rows[introw].Cells["fOtherMoney"].Value = dt.Rows[i]["fOtherMoney"].ToString();
                        dgData.Rows[introw].Cells["fSort"].Value = dt.Rows[i]["fSort"].ToString();
                        // An empty fSort marks the totals row, as the click handler's comment also
                        // assumes. That row is made read-only and colored red.
                        if (dt.Rows[i]["fSort"].ToString().Equals(""))
                        {
                            dgData.Rows[introw].ReadOnly = true;
                            dgData.Rows[introw].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                        }
                        //如果是隐藏行则改变颜色
                        if (dt.Rows[i]["fIsShow"].ToString().Equals("0"))
                        {
                            dgData.Rows[introw].Cells["fNodeName"].ReadOnly = true;
                            dgData.Rows[introw].Cells["fCurrentMoney"].ReadOnly = true;
                            dgData.Rows[introw].Cells["fShouldPay"].ReadOnly = true;
                            dgData.Rows[introw].Cells["fRealityPay"].ReadOnly = true;
                            dgData.Rows[introw].Cells["fShouldPayTime"].ReadOnly = true;
                            dgData.Rows[introw].Cells["fRealityPayTime"].ReadOnly = true;
                            dgData.Rows[introw].Cells["fTxt"].ReadOnly = true;
                            dgData.Rows[introw].Cells["fSort"].ReadOnly = true;
                            dgData.Rows[introw].DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
                        }

                        // introw advances in step with i, so grid row introw always mirrors dt row
                        // i.
                        introw++;
                    }

                    decimal sum = new decimal(0);
                    // The remaining-amount column is totaled by dgColSum and written into the last
                    // row, overwriting whatever value dt held in that row.
                    sum = dgColSum(this.dgData, "fSurplusMoney", 1);
                    dgData.Rows[dgData.Rows.Count - 1].Cells["fSurplusMoney"].Value = sum;


                    // In add mode the six edit buttons are enabled only while at least one unpaid
                    // node exists; once every node is paid they are disabled. In other modes the
                    // buttons are left as they were.
                    if (bIsicomp && mType == "add")
                    {
                        btnADD.Enabled = true;
                        btnDel.Enabled = true;
                        btnKCQT.Enabled = true;
                        btnCKQT.Enabled = true;
                        bar1btnSave.Enabled = true;
                        bar1btnDel.Enabled = true;
                    }
                    else if (!bIsicomp && mType == "add")
                    {
                        btnADD.Enabled = false;
                        btnDel.Enabled = false;
                        btnKCQT.Enabled = false;
                        btnCKQT.Enabled = false;
                        bar1btnSave.Enabled = false;
                        bar1btnDel.Enabled = false;
                    }
                    #endregion
                }

                if (dgData.Rows.Count > 0)
                {
                    // The remembered row index is reset to 0 if the new data has fewer rows, so
                    // setting CurrentCell below never goes out of range.
                    if (lnrow >= dgData.Rows.Count)
                    {
                        lnrow = 0;
                    }
                    dgData.CurrentCell = dgData.Rows[lnrow].Cells["fNodeName"];
                }
                // Widths are restored under the key this.Name and the current user ID.
                // dgData_ColumnWidthChanged saves under the same key, so the two must stay in
                // step.
                tGrid.GridColumnWidth_Load(ref dgData, this.Name, loginInfo.loginUserInfo.fUserID);

                // The bar1 toolbar is usable only while the grid has rows.
                if (dgData.Rows.Count <= 0)
                {
                    bar1.Enabled = false;
                }
                else
                {
                    bar1.Enabled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 加载水单数据
        /// </summary>
        private void LoadSDGrid()
        {
            // Any exception is caught by the empty catch at the end.
            try
            {
                for (int i = 0; i < dgWater.Columns.Count; i++)
                {
                    dgWater.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // The grid is cleared on each call; the selected row is remembered the same way as
                // in LoadGrid.
                dgWater.Rows.Clear();
                int lnrow = 0;
                if (dgWater.DataSource != null && dgWater.CurrentCell != null)
                {
                    if (dgWater.CurrentCell.RowIndex >= 0)
                    {
                        lnrow = dgWater.CurrentCell.RowIndex;
                    }
                }
                string strSql = "";
                // dtSD is a cache like dt: the query runs only when it is null, so callers must
                // reset it to see new data.
                if (dtSD == null)
                {
                    // Reads the project's node payments joined to its quote of type 'item_sd' with
                    // fIsCheck '6'. Unlike LoadGrid, there is no recalculation step, no
                    // other-charge lookup and no totals row.
                    strSql = "select fID as fID ,tblnodepay.fPrjID,fNodeID,fNodeName as 节点名称,fShouldPay as 应交款,fRealityPay 实交款,\r\n                        fSurplusMoney as 剩余款,fRealityPayTime as 实际交款时间,fIsComplete as 状态,\r\n                        tblnodepay.fTxt as 备注,fLastMoney, fCurrentMoney,fIsShow,tblnodepay.fSort\r\n                        from tblnodepay inner join tblprjquote  \r\n                        on tblnodepay.fPrjID = tblprjquote.fPrjID \r\n                        where\r\n                        tblnodepay.fSyncRecordStatus>=0 and\r\n                        tblprjquote.fSyncRecordStatus>=0 and\r\n                        tblprjquote.fquotetypeid = 'item_sd' and fIsCheck = '6' and  tblnodepay.fPrjID = '" + (strprjID ?? "").Replace("'", "''") + "' order by tblnodepay.fsort";
                    dtSD = tdb.dbSQLRemote.Query_dt(strSql);
                }
                if (dtSD != null && dtSD.Rows.Count > 0)
                {
                    #region
                    // introw starts at the row count after Clear, so it matches dtSD row i as both
                    // advance together.
                    int introw = dgWater.Rows.Count; ;
                    for (int i = 0; i < dtSD.Rows.Count; i++)
                    {
                        dgWater.Rows.Add();
                        dgWater.Rows[introw].Cells["fID"].Value = dtSD.Rows[i]["fID"].ToString();
                        dgWater.Rows[introw].Cells["fPrjID"].Value = dtSD.Rows[i]["fPrjID"].ToString();
                        dgWater.Rows[introw].Cells["fNodeID"].Value = dtSD.Rows[i]["fNodeID"].ToString();
                        dgWater.Rows[introw].Cells["fNodeName"].Value = dtSD.Rows[i]["节点名称"].ToString();
                        dgWater.Rows[introw].Cells["fShouldPay"].Value = dtSD.Rows[i]["应交款"].ToString();
                        dgWater.Rows[introw].Cells["fRealityPay"].Value = dtSD.Rows[i]["实交款"].ToString();
                        dgWater.Rows[introw].Cells["fSurplusMoney"].Value = dtSD.Rows[i]["剩余款"].ToString();
                        dgWater.Rows[introw].Cells["fRealityPayTime"].Value = dtSD.Rows[i]["实际交款时间"].ToString();

                        string Iscomp = "";
                        // Status is shown the same way as in LoadGrid; values other than "0" and
                        // "1" leave the cell blank.
                        if (dtSD.Rows[i]["状态"].ToString().Equals("0"))
                        {
                            Iscomp = "未交款";
                        }
                        else if (dtSD.Rows[i]["状态"].ToString().Equals("1"))
                        {
                            Iscomp = "已交款";
                        }
                        dgWater.Rows[introw].Cells["fIsComplete"].Value = Iscomp;
                        dgWater.Rows[introw].Cells["fTxt"].Value = dtSD.Rows[i]["备注"].ToString();
                        dgWater.Rows[introw].Cells["fIsShow"].Value = dtSD.Rows[i]["fIsShow"].ToString();

                        //如果是隐藏行则改变颜色
                        if (dtSD.Rows[i]["fIsShow"].ToString().Equals("0"))
                        {
                            dgWater.Rows[introw].Cells["fShouldPay"].ReadOnly = true;
                            dgWater.Rows[introw].Cells["fRealityPay"].ReadOnly = true;
                            dgWater.Rows[introw].Cells["fRealityPayTime"].ReadOnly = true;
                            dgWater.Rows[introw].Cells["fTxt"].ReadOnly = true;
                            dgWater.Rows[introw].DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
                        }

                        introw++;
                    }
                    #endregion
                }

                if (dgWater.Rows.Count > 0)
                {
                    // Keeps the reselected row inside the new row range.
                    if (lnrow >= dgWater.Rows.Count)
                    {
                        lnrow = 0;
                    }
                    dgWater.CurrentCell = dgWater.Rows[lnrow].Cells["fNodeName"];
                }
                // The width key is the form name plus "water", matching
                // dgWater_ColumnWidthChanged, so this grid's widths are kept apart from dgData's.
                tGrid.GridColumnWidth_Load(ref dgWater, this.Name + "water", loginInfo.loginUserInfo.fUserID);

                // The bar3 toolbar follows whether dgWater has rows.
                if (dgWater.Rows.Count <= 0)
                {
                    bar3.Enabled = false;
                }
                else
                {
                    bar3.Enabled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 加载增减项数据
        /// </summary>
        private void LoadProjectGrid()
        {
            // Any exception is caught by the empty catch at the end.
            try
            {
                for (int i = 0; i < dgProject.Columns.Count; i++)
                {
                    dgProject.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // Rebuilds dgProject from scratch, the same way as the other two loaders.
                dgProject.Rows.Clear();
                int lnrow = 0;
                if (dgProject.DataSource != null && dgProject.CurrentCell != null)
                {
                    if (dgProject.CurrentCell.RowIndex >= 0)
                    {
                        lnrow = dgProject.CurrentCell.RowIndex;
                    }
                }
                string strSql = "";
                // dtPrj is cached the same way as dt and dtSD.
                if (dtPrj == null)
                {
                    // Selects node payments with fIsCheck '4' for strprjID, and only if that
                    // project has at least one live quote of type item_add, item_del, zc_add or
                    // zc_del. Without such a quote the result is empty and the grid stays empty.
                    strSql = " select  fID as fID ,tblnodepay.fPrjID,fNodeID,fNodeName as 节点名称,fShouldPay as 应交款,fRealityPay 实交款,\r\n                        fSurplusMoney as 剩余款,fRealityPayTime as 实际交款时间,fIsComplete as 状态,\r\n                        tblnodepay.fTxt as 备注,fLastMoney, fCurrentMoney,fIsShow,tblnodepay.fSort\r\n                         from tblnodepay where tblnodepay.fSyncRecordStatus>=0 \r\n                        and  fPrjID in (select distinct fPrjID from   tblprjquote where tblprjquote.fSyncRecordStatus>=0 and (tblprjquote.fquotetypeid = 'item_add' or tblprjquote.fquotetypeid = 'item_del' or fquotetypeid = 'zc_add' or fquotetypeid = 'zc_del'))\r\n                        and fIsCheck = '4' and  tblnodepay.fPrjID = '" + (strprjID ?? "").Replace("'", "''") + "' order by tblnodepay.fsort";
                    dtPrj = tdb.dbSQLRemote.Query_dt(strSql);
                }
                if (dtPrj != null && dtPrj.Rows.Count > 0)
                {
                    #region
                    // introw starts at the row count after Clear, so it matches dtPrj row i as
                    // both advance together.
                    int introw = dgProject.Rows.Count; ;
                    for (int i = 0; i < dtPrj.Rows.Count; i++)
                    {
                        dgProject.Rows.Add();
                        dgProject.Rows[introw].Cells["fID"].Value = dtPrj.Rows[i]["fID"].ToString();
                        dgProject.Rows[introw].Cells["fPrjID"].Value = dtPrj.Rows[i]["fPrjID"].ToString();
                        dgProject.Rows[introw].Cells["fNodeID"].Value = dtPrj.Rows[i]["fNodeID"].ToString();
                        dgProject.Rows[introw].Cells["fNodeName"].Value = dtPrj.Rows[i]["节点名称"].ToString();
                        dgProject.Rows[introw].Cells["fShouldPay"].Value = dtPrj.Rows[i]["应交款"].ToString();
                        dgProject.Rows[introw].Cells["fRealityPay"].Value = dtPrj.Rows[i]["实交款"].ToString();
                        dgProject.Rows[introw].Cells["fSurplusMoney"].Value = dtPrj.Rows[i]["剩余款"].ToString();
                        dgProject.Rows[introw].Cells["fRealityPayTime"].Value = dtPrj.Rows[i]["实际交款时间"].ToString();

                        string Iscomp = "";
                        if (dtPrj.Rows[i]["状态"].ToString().Equals("0"))
                        {
                            Iscomp = "未交款";
                        }
                        else if (dtPrj.Rows[i]["状态"].ToString().Equals("1"))
                        {
                            Iscomp = "已交款";
                        }
                        dgProject.Rows[introw].Cells["fIsComplete"].Value = Iscomp;
                        dgProject.Rows[introw].Cells["fTxt"].Value = dtPrj.Rows[i]["备注"].ToString();
                        dgProject.Rows[introw].Cells["fIsShow"].Value = dtPrj.Rows[i]["fIsShow"].ToString();

                        // As in LoadGrid, an empty fSort makes the row read-only and red.
                        if (dtPrj.Rows[i]["fSort"].ToString().Equals(""))
                        {
                            dgProject.Rows[introw].ReadOnly = true;
                            dgProject.Rows[introw].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                        }
                        //如果是隐藏行则改变颜色
                        if (dtPrj.Rows[i]["fIsShow"].ToString().Equals("0"))
                        {
                            dgProject.Rows[introw].Cells["fShouldPay"].ReadOnly = true;
                            dgProject.Rows[introw].Cells["fRealityPay"].ReadOnly = true;
                            dgProject.Rows[introw].Cells["fRealityPayTime"].ReadOnly = true;
                            dgProject.Rows[introw].Cells["fTxt"].ReadOnly = true;
                            dgProject.Rows[introw].DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
                        }

                        introw++;
                    }
                    #endregion
                }

                if (dgProject.Rows.Count > 0)
                {
                    if (lnrow >= dgProject.Rows.Count)
                    {
                        lnrow = 0;
                    }
                    dgProject.CurrentCell = dgProject.Rows[lnrow].Cells["fNodeName"];
                }
                // Uses the key form name plus "project", matching dgProject_ColumnWidthChanged.
                tGrid.GridColumnWidth_Load(ref dgProject, this.Name + "project", loginInfo.loginUserInfo.fUserID);

                // The bar4 toolbar follows whether dgProject has rows.
                if (dgProject.Rows.Count <= 0)
                {
                    bar4.Enabled = false;
                }
                else
                {
                    bar4.Enabled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 点击款项列表单元格时
        /// </summary>
        private void dgData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception, such as a null current row, is caught and the click is ignored from
            // that point on.
            try
            {
                // cunt keeps the clicked row index and is compared below with the last data row; a
                // header click gives -1.
                cunt = e.RowIndex;
                sTitleName = "";
                if (dgData.CurrentRow != null)
                {
                    // sTitleName is set to the fID of the selected row, or stays empty when no row
                    // is current.
                    sTitleName = dgData.CurrentRow.Cells["fID"].Value.ToString();
                }
                // Hidden rows disable all six edit buttons; any other row enables them.
                if (dgData.CurrentRow.Cells["fIsShow"].Value.ToString().Equals("0"))
                {
                    btnADD.Enabled = false;
                    btnDel.Enabled = false;
                    btnKCQT.Enabled = false;
                    btnCKQT.Enabled = false;
                    bar1btnSave.Enabled = false;
                    bar1btnDel.Enabled = false;
                }
                else
                {
                    btnADD.Enabled = true;
                    btnDel.Enabled = true;
                    btnKCQT.Enabled = true;
                    btnCKQT.Enabled = true;
                    bar1btnSave.Enabled = true;
                    bar1btnDel.Enabled = true;
                }
                // The last row is the totals row, so clicking it disables the buttons even if the
                // step above enabled them.
                if (dgData.CurrentRow.Index == dgData.Rows.Count - 1)
                {
                    btnADD.Enabled = false;
                    btnDel.Enabled = false;
                    btnKCQT.Enabled = false;
                    btnCKQT.Enabled = false;
                    bar1btnSave.Enabled = false;
                    bar1btnDel.Enabled = false;
                }
                //编辑状态 这一行不是合计行才能点
                if (mType == "edit" && !dgData.CurrentRow.Cells["fSort"].Value.ToString().Equals(""))
                {
                    // In edit mode, on a row other than the totals row, the item is loaded first
                    // and the remaining amount is then checked and recomputed.
                    LoadItem();

                    // Count - 2 is the last payment row, the one just above the totals row.
                    int rows = dgData.Rows.Count - 2;
                    // On the last payment row, an actual payment that is above 0 but differs from
                    // the amount due is rejected. Example: due 5000 and paid 3000 resets paid to 0
                    // and remaining to 5000, shows a message, and returns without calling
                    // LoadDetail.
                    if (cunt == rows && Utils.StrToDecimal(dgData.CurrentRow.Cells["fShouldPay"].Value, 0) != Utils.StrToDecimal(dgData.CurrentRow.Cells["fRealityPay"].Value, 0))
                    {
                        if ( Utils.StrToDecimal(dgData.CurrentRow.Cells["fRealityPay"].Value, 0) > 0
                            )
                        { 
                            dgData.CurrentRow.Cells["fRealityPay"].Value = 0;
                            dgData.CurrentRow.Cells["fSurplusMoney"].Value = dgData.CurrentRow.Cells["fShouldPay"].Value;
                            tMessage.ShowMsg_Exclamation("输入错误。\r\n最后一次实际交款值必须等于应交款值。");
                            return;
                        }
                    }
                 
                    // The remaining amount is due minus paid, with 0 passed as the default to
                    // Utils.StrToDecimal. Example: 5000 - 3000 gives 2000.
                    dgData.CurrentRow.Cells["fSurplusMoney"].Value = Utils.StrToDecimal(dgData.CurrentRow.Cells["fShouldPay"].Value, 0) - Utils.StrToDecimal(dgData.CurrentRow.Cells["fRealityPay"].Value, 0);

                    // LoadDetail runs only after the remaining amount has been updated.
                    LoadDetail();
                    
                }
                else
                {
                    decimal dMoney = new decimal(0);

                    // In add mode the click re-totals fCurrentMoney over every row except the last
                    // and writes the sum into the last, totals, row.
                    if (mType.Equals("add"))
                    {
                        for (int i = 0; i < dgData.Rows.Count - 1; i++)
                        {
                            dMoney = dMoney + Utils.StrToDecimal(dgData.Rows[i].Cells["fCurrentMoney"].Value.ToString(), 0);
                        }
                        //合计行
                        dgData.Rows[dgData.Rows.Count - 1].Cells["fCurrentMoney"].Value = dMoney;
                    }
                    else if (mType.Equals("end") && !dgData.CurrentRow.Cells["fSort"].Value.ToString().Equals(""))
                    {
                        LoadDetail();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 主材列表 列改变宽时
        /// </summary>
        private void dgZC_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The width save has its own empty catch, so a failed save never interrupts resizing.
            try
            {
                // Saved under the form name plus "zc"; the matching load call is not in these
                // methods.
                tGrid.GridColumnWidth_Save(ref dgZC, this.Name + "zc", loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 水单列表 列改变宽时
        /// </summary>
        private void dgWater_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Uses the same key that LoadSDGrid reads, so a saved width is restored on the
                // next load.
                tGrid.GridColumnWidth_Save(ref dgWater, this.Name + "water", loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 增减项列表 列改变宽时
        /// </summary>
        private void dgProject_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Uses the same key that LoadProjectGrid reads.
                tGrid.GridColumnWidth_Save(ref dgProject, this.Name + "project", loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 款项列表 列改变宽时
        /// </summary>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Uses the bare form name, the key that LoadGrid reads when it restores dgData's
                // widths.
                tGrid.GridColumnWidth_Save(ref dgData, this.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }


    }//Public Class

}//Namespace
