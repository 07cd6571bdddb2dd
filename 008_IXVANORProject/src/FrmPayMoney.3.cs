/*
 * Sets up the column layouts of three payment grids on this form and fills the dgZC grid with node
 * payment rows for the current project. Each column comes from a BLL.tGrid factory call, and its
 * first argument is the key that LoadZCGrid later uses to address cells. LoadZCGridStyle must run
 * before LoadZCGrid, because the fill looks up cells by those column names. LoadZCGrid first
 * reruns a server-side calculation. It then queries once into the dtZC field, copies each row into
 * the grid, and colours and locks rows by their fSort and fIsShow values. Last, it enables or
 * disables toolbar controls by payment status and mode. Every method swallows its own exceptions
 * without any message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace IXVANOR.Project
{
    public partial class frmPayMoney : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Builds 21 columns for dgZC and replaces the grid's existing columns with them. The
        /// display order comes from the AddRange array, not the order of creation: fSort sits
        /// before fTxt, and fMoney is last.
        /// </summary>
        private void LoadZCGridStyle()
        {
            // The columns are all built before Clear runs, so if any factory call throws, the
            // catch below leaves dgZC with its previous columns intact.
            try
            {
                DataGridViewTextBoxColumn colfID = BLL.tGrid.getDgCol_TextBox("fID", "fID", true, false);
                DataGridViewTextBoxColumn colfPrjID = BLL.tGrid.getDgCol_TextBox("fPrjID", "fPrjID", true, false);
                DataGridViewTextBoxColumn colfNodeID = BLL.tGrid.getDgCol_TextBox("fNodeID", "fNodeID", true, false);
                DataGridViewTextBoxColumn colfNodeName = BLL.tGrid.getDgCol_TextBox("fNodeName", "节点名称", true, true);
                DataGridViewTextBoxColumn colfAllPrjMoney = BLL.tGrid.getDgCol_TextBox("fAllPrjMoney", "fAllPrjMoney", false, false);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfLastMoney = BLL.tGrid.getDgCol_DoubleInput("fLastMoney", "上次余款", true, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfCurrentMoney = BLL.tGrid.getDgCol_DoubleInput("fCurrentMoney", "本次交款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfOtherMoney = BLL.tGrid.getDgCol_DoubleInput("fOtherMoney", "其他金额合计", true, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfShouldPay = BLL.tGrid.getDgCol_DoubleInput("fShouldPay", "应交款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfRealityPay = BLL.tGrid.getDgCol_DoubleInput("fRealityPay", "实交款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfSurplusMoney = BLL.tGrid.getDgCol_DoubleInput("fSurplusMoney", "剩余款", true, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn colfShouldPayTime = BLL.tGrid.getDgCol_DateTimeInput("fShouldPayTime", "应交款时间", false, 100, true);
                DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn colfRealityPayTime = BLL.tGrid.getDgCol_DateTimeInput("fRealityPayTime", "实际交款时间", false, 100, true);
                DataGridViewTextBoxColumn colfNodeFormula = BLL.tGrid.getDgCol_TextBox("fNodeFormula", "fNodeFormula", true, false);
                DataGridViewTextBoxColumn colfNodeFormulaText = BLL.tGrid.getDgCol_TextBox("fNodeFormulaText", "计算公式", true, false);
                DataGridViewTextBoxColumn colfIsComplete = BLL.tGrid.getDgCol_TextBox("fIsComplete", "状态", true, true);
                DataGridViewTextBoxColumn colfTxt = BLL.tGrid.getDgCol_TextBox("fTxt", "备注", false, true);
                DataGridViewTextBoxColumn colfWriteUserID = BLL.tGrid.getDgCol_TextBox("fWriteUserID", "fWriteUserID", true, false);
                DataGridViewTextBoxColumn colfMoney = BLL.tGrid.getDgCol_TextBox("fMoney", "fMoney", true, false);
                DataGridViewTextBoxColumn colfIsShow = BLL.tGrid.getDgCol_TextBox("fIsShow", "fIsShow", true, false);
                DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn colfSort = BLL.tGrid.getDgCol_IntegerInput("fSort", "交款序号", false, 70, true);

                // Clearing first means a second call replaces the layout instead of appending a
                // duplicate set of columns.
                dgZC.Columns.Clear();
                dgZC.Columns.AddRange(new DataGridViewColumn[] { colfID, colfPrjID, colfNodeID, colfNodeName, colfAllPrjMoney
                        ,colfLastMoney,colfCurrentMoney,colfOtherMoney,colfShouldPay,colfRealityPay, colfSurplusMoney
                        ,colfShouldPayTime,colfRealityPayTime,colfNodeFormula,colfNodeFormulaText,colfIsComplete
                        ,colfSort,colfTxt, colfWriteUserID, colfIsShow
                        ,colfMoney});
            }
            catch
            {
            }

        }
        /// <summary>
        /// 付款明细
        /// </summary>
        private void LoadGridStyle_Item()
        {
            try
            {
                DataGridViewTextBoxColumn colfID = BLL.tGrid.getDgCol_TextBox("fID", "fID", true, false);
                DataGridViewTextBoxColumn colfflage = BLL.tGrid.getDgCol_TextBox("fflage", "fflage", true, false);
                DataGridViewCheckBoxColumn colfSelected = BLL.tGrid.getDgCol_CheckBox("fSelected", "选择", 40);
                DataGridViewTextBoxColumn colfType = BLL.tGrid.getDgCol_TextBox("fType", "类型", true, true);
                DataGridViewTextBoxColumn colfTime = BLL.tGrid.getDgCol_TextBox("fTime", "日期", true, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfMoney = BLL.tGrid.getDgCol_DoubleInput("fMoney", "金额", true, 80, true);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Gives dgWater an 11-column layout, a subset of the dgZC columns, with a single payment
        /// time column headed 交款时间. Apart from the target grid, it is identical to
        /// LoadGrid_Project.
        /// </summary>
        private void LoadGrid_Water()
        {
            try
            {
                DataGridViewTextBoxColumn colfID = BLL.tGrid.getDgCol_TextBox("fID", "fID", true, false);
                DataGridViewTextBoxColumn colfPrjID = BLL.tGrid.getDgCol_TextBox("fPrjID", "fPrjID", true, false);
                DataGridViewTextBoxColumn colfNodeID = BLL.tGrid.getDgCol_TextBox("fNodeID", "fNodeID", true, false);
                DataGridViewTextBoxColumn colfNodeName = BLL.tGrid.getDgCol_TextBox("fNodeName", "节点名称", true, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfShouldPay = BLL.tGrid.getDgCol_DoubleInput("fShouldPay", "应交款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfRealityPay = BLL.tGrid.getDgCol_DoubleInput("fRealityPay", "实交款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfSurplusMoney = BLL.tGrid.getDgCol_DoubleInput("fSurplusMoney", "剩余款", true, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn colfRealityPayTime = BLL.tGrid.getDgCol_DateTimeInput("fRealityPayTime", "交款时间", false, 100, true);
                DataGridViewTextBoxColumn colfIsComplete = BLL.tGrid.getDgCol_TextBox("fIsComplete", "状态", true, true);
                DataGridViewTextBoxColumn colfTxt = BLL.tGrid.getDgCol_TextBox("fTxt", "备注", false, true);
                DataGridViewTextBoxColumn colfIsShow = BLL.tGrid.getDgCol_TextBox("fIsShow", "fIsShow", true, false);

                // Clear then AddRange, so repeated calls rebuild the layout rather than adding to
                // it.
                dgWater.Columns.Clear();
                dgWater.Columns.AddRange(new DataGridViewColumn[] { colfID, colfPrjID, colfNodeID, colfNodeName, colfShouldPay
                        ,colfRealityPay,colfSurplusMoney,colfRealityPayTime,colfIsComplete,colfTxt
                        ,colfIsShow});
            }
            catch
            {
            }

        }
        /// <summary>
        /// Same 11-column layout as LoadGrid_Water, applied to dgProject.
        /// </summary>
        private void LoadGrid_Project()
        {
            try
            {
                DataGridViewTextBoxColumn colfID = BLL.tGrid.getDgCol_TextBox("fID", "fID", true, false);
                DataGridViewTextBoxColumn colfPrjID = BLL.tGrid.getDgCol_TextBox("fPrjID", "fPrjID", true, false);
                DataGridViewTextBoxColumn colfNodeID = BLL.tGrid.getDgCol_TextBox("fNodeID", "fNodeID", true, false);
                DataGridViewTextBoxColumn colfNodeName = BLL.tGrid.getDgCol_TextBox("fNodeName", "节点名称", true, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfShouldPay = BLL.tGrid.getDgCol_DoubleInput("fShouldPay", "应交款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfRealityPay = BLL.tGrid.getDgCol_DoubleInput("fRealityPay", "实交款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfSurplusMoney = BLL.tGrid.getDgCol_DoubleInput("fSurplusMoney", "剩余款", true, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn colfRealityPayTime = BLL.tGrid.getDgCol_DateTimeInput("fRealityPayTime", "交款时间", false, 100, true);
                DataGridViewTextBoxColumn colfIsComplete = BLL.tGrid.getDgCol_TextBox("fIsComplete", "状态", true, true);
                DataGridViewTextBoxColumn colfTxt = BLL.tGrid.getDgCol_TextBox("fTxt", "备注", false, true);
                DataGridViewTextBoxColumn colfIsShow = BLL.tGrid.getDgCol_TextBox("fIsShow", "fIsShow", true, false);

                // Replaces any existing dgProject columns, as the other layout methods do for
                // their grids.
                dgProject.Columns.Clear();
                dgProject.Columns.AddRange(new DataGridViewColumn[] { colfID, colfPrjID, colfNodeID, colfNodeName, colfShouldPay
                        ,colfRealityPay,colfSurplusMoney,colfRealityPayTime,colfIsComplete,colfTxt
                        ,colfIsShow});
            }
            catch
            {
            }

        }
        /// <summary>
        /// 增减项目款
        /// </summary>
        private void LoadZCGrid()
        {
            // Every failure below, including a failed database query, ends in the empty catch at
            // the bottom. That leaves the grid in whatever partial state it had reached.
            try
            {
                // Turns off header-click sorting so that rows stay in the fSort order of the
                // query. This keeps the totals row last, which the surplus total written after the
                // loop relies on.
                for (int i = 0; i < dgZC.Columns.Count; i++)
                {
                    dgZC.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                string strError = "";
                // Reruns the calculation for this project before anything is read. On any result
                // other than "success" the method returns before Rows.Clear, so the old rows stay
                // on screen, bar2 keeps its state, and strError is discarded.
                if (!BLL.tdb.bllNodePayMgr.RepeatCalculate(strprjID, "2", ref strError).Equals("success"))
                {
                    return;
                }
                dgZC.Rows.Clear();
                // currentrow defaults to 0. It only takes the current cell's row index when the
                // grid has a DataSource set; otherwise the first row is selected at the end.
                int currentrow = 0;
                if (dgZC.DataSource != null)
                {
                    if (dgZC.CurrentCell != null && dgZC.CurrentCell.RowIndex >= 0)
                    {
                        currentrow = dgZC.CurrentCell.RowIndex;
                    }
                }

                string strSQL = "";

                // dtZC is a field that persists between calls and is only queried while it is
                // null. Later calls re-display the cached table, so fresh data needs dtZC set to
                // null first. The project id has single quotes doubled, and a null id becomes an
                // empty string.
                if (dtZC == null)
                {
                    // Joins node payments to quotes of type 'zc' with fIsCheck '2', keeps rows
                    // whose fSyncRecordStatus is at least 0 in both tables, and orders by
                    // tblnodepay.fsort. The Chinese aliases are the exact keys the copy loop
                    // reads, so renaming one here breaks that loop.
                    strSQL = @"select fID as fID ,tblnodepay.fPrjID,fNodeID,fNodeName as 节点名称,fAllPrjMoney as 增减项目款,fShouldPay as 应交款,fRealityPay 实交款,
                        fSurplusMoney as 剩余款,fShouldPayTime as 应交款时间,fRealityPayTime as 实际交款时间,fNodeFormula,fNodeFormulaText as 计算公式,fIsComplete as 状态,
                        tblnodepay.fTxt as 备注,tblnodepay.fWriteUserID,tblPrjQuote.fQDMoney AS 签单金额, fLastMoney, fCurrentMoney, fOtherMoney,fIsShow,tblnodepay.fSort
                        from tblnodepay inner join tblprjquote  
                        on tblnodepay.fPrjID = tblprjquote.fPrjID 
                        where
                        tblnodepay.fSyncRecordStatus>=0 and
                        tblprjquote.fSyncRecordStatus>=0 and
                        tblprjquote.fquotetypeid = 'zc' and fIsCheck = '2' and  tblnodepay.fPrjID = '" + (strprjID ?? "").Replace("'", "''") + "' order by tblnodepay.fsort";
                    dtZC = BLL.tdb.dbSQLRemote.Query_dt(strSQL);
                    // Passes the label column 节点名称, the label "合计：", four columns to total and a
                    // matching list of four "2"s. The loop below treats the row whose fSort is
                    // empty as the totals row. 剩余款 is not in this list; its total is filled in
                    // separately after the loop.
                    BLL.tUtils.DataTable_SumAvg("节点名称", "合计：", "fLastMoney,fCurrentMoney,fOtherMoney,实交款", "2,2,2,2", "", "", ref dtZC);
                }

                if (dtZC != null)
                {
                    if (dtZC.Rows.Count > 0)
                    {
                        // Becomes true as soon as any row has status "0". It decides the button
                        // states after the loop.
                        bool HasNoPay = false;
                        // RowCount starts at the grid's row count, which is 0 after Rows.Clear. It
                        // rises by one per added row, so it always indexes the row that Rows.Add
                        // just created.
                        int RowCount = dgZC.Rows.Count;
                        for (int i = 0; i < dtZC.Rows.Count; i++)
                        {
                            dgZC.Rows.Add();
                            dgZC.Rows[RowCount].Cells["fID"].Value = dtZC.Rows[i]["fID"].ToString();
                            dgZC.Rows[RowCount].Cells["fPrjID"].Value = dtZC.Rows[i]["fPrjID"].ToString();
                            dgZC.Rows[RowCount].Cells["fNodeID"].Value = dtZC.Rows[i]["fNodeID"].ToString();
                            dgZC.Rows[RowCount].Cells["fNodeName"].Value = dtZC.Rows[i]["节点名称"].ToString();
                            dgZC.Rows[RowCount].Cells["fAllPrjMoney"].Value = dtZC.Rows[i]["增减项目款"].ToString();
                            dgZC.Rows[RowCount].Cells["fShouldPay"].Value = dtZC.Rows[i]["应交款"].ToString();
                            dgZC.Rows[RowCount].Cells["fRealityPay"].Value = dtZC.Rows[i]["实交款"].ToString();
                            dgZC.Rows[RowCount].Cells["fSurplusMoney"].Value = dtZC.Rows[i]["剩余款"].ToString();
                            dgZC.Rows[RowCount].Cells["fShouldPayTime"].Value = dtZC.Rows[i]["应交款时间"].ToString();
                            dgZC.Rows[RowCount].Cells["fRealityPayTime"].Value = dtZC.Rows[i]["实际交款时间"].ToString();
                            dgZC.Rows[RowCount].Cells["fNodeFormula"].Value = dtZC.Rows[i]["fNodeFormula"].ToString();
                            dgZC.Rows[RowCount].Cells["fNodeFormulaText"].Value = dtZC.Rows[i]["计算公式"].ToString();
                            string s = "";
                            // Status "0" shows as 未交款 and "1" as 已交款. Any other value, such as the
                            // empty status of the totals row, shows as an empty cell.
                            if (dtZC.Rows[i]["状态"].ToString().Equals("0"))
                            {
                                s = "未交款";
                                HasNoPay = true;
                            }
                            else if (dtZC.Rows[i]["状态"].ToString().Equals("1"))
                            {
                                s = "已交款";
                            }
                            dgZC.Rows[RowCount].Cells["fIsComplete"].Value = s;
                            dgZC.Rows[RowCount].Cells["fTxt"].Value = dtZC.Rows[i]["备注"].ToString();
                            dgZC.Rows[RowCount].Cells["fIsShow"].Value = dtZC.Rows[i]["fIsShow"].ToString();
                            dgZC.Rows[RowCount].Cells["fWriteUserID"].Value = dtZC.Rows[i]["fWriteUserID"].ToString();

                            // The quote's signed amount (签单金额) is kept in the hidden fMoney column
                            // alongside each node row.
                            dgZC.Rows[RowCount].Cells["fMoney"].Value = dtZC.Rows[i]["签单金额"].ToString();


                            dgZC.Rows[RowCount].Cells["fLastMoney"].Value = dtZC.Rows[i]["fLastMoney"].ToString();
                            dgZC.Rows[RowCount].Cells["fCurrentMoney"].Value = dtZC.Rows[i]["fCurrentMoney"].ToString();
                            dgZC.Rows[RowCount].Cells["fOtherMoney"].Value = dtZC.Rows[i]["fOtherMoney"].ToString();
                            dgZC.Rows[RowCount].Cells["fSort"].Value = dtZC.Rows[i]["fSort"].ToString();


                            // A row with an empty fSort is the totals row (合计行). The whole row is
                            // locked and painted red so it cannot be edited like a payment node.
                            if (dtZC.Rows[i]["fSort"].ToString().Equals(""))
                            {
                                dgZC.Rows[RowCount].ReadOnly = true; // 合计行
                                dgZC.Rows[RowCount].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                            }
                            // When fIsShow is "0", only the editable columns listed here are
                            // locked and the row is painted gold. Columns not listed keep their
                            // own column-level read-only setting.
                            if (dtZC.Rows[i]["fIsShow"].ToString().Equals("0"))
                            {
                                dgZC.Rows[RowCount].Cells["fNodeName"].ReadOnly = true;
                                dgZC.Rows[RowCount].Cells["fCurrentMoney"].ReadOnly = true;
                                dgZC.Rows[RowCount].Cells["fShouldPay"].ReadOnly = true;
                                dgZC.Rows[RowCount].Cells["fRealityPay"].ReadOnly = true;
                                dgZC.Rows[RowCount].Cells["fShouldPayTime"].ReadOnly = true;
                                dgZC.Rows[RowCount].Cells["fRealityPayTime"].ReadOnly = true;
                                dgZC.Rows[RowCount].Cells["fTxt"].ReadOnly = true;
                                dgZC.Rows[RowCount].Cells["fSort"].ReadOnly = true;
                                dgZC.Rows[RowCount].DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
                            }
                            RowCount++;
                        }
                        decimal total = new decimal(0);
                        // dgColSum totals the fSurplusMoney column of the grid. The result is
                        // written into the last grid row, which is the totals row when the sorted
                        // data places it last.
                        total = dgColSum(dgZC, "fSurplusMoney", 1);
                        dgZC.Rows[dgZC.Rows.Count - 1].Cells["fSurplusMoney"].Value = total;


                        //判断没交时不能进入按钮
                        if (HasNoPay && mType == "add")
                        {
                            bar3.Enabled = true;
                            btnDelZC.Enabled = true;
                            bar2btnSave.Enabled = true;
                            bar2btnDel.Enabled = true;
                            btnZCAdd.Enabled = true;
                        }
                        else if(!HasNoPay && mType == "add")
                        {
                            bar3.Enabled = false;
                            btnDelZC.Enabled = false;
                            bar2btnSave.Enabled = false;
                            bar2btnDel.Enabled = false;
                            btnZCAdd.Enabled = false;
                        }
                    }
                }


                // Restores the selection on the fNodeName cell. If the remembered row no longer
                // exists, it falls back to row 0; for example, a remembered row 5 in a reloaded
                // 3-row grid selects row 0.
                if (dgZC.Rows.Count > 0)
                {
                    if (currentrow >= dgZC.Rows.Count)
                    {
                        currentrow = 0;
                    }
                    dgZC.CurrentCell = dgZC.Rows[currentrow].Cells["fNodeName"];
                }
                // Applies the column widths saved for this form name and the logged-in user. It
                // runs after the rows are filled, so the saved widths override the widths the
                // factory calls gave the columns.
                IXVANOR.BLL.tGrid.GridColumnWidth_Load(ref dgZC, this.Name, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);

                // bar2 is usable only when the grid shows at least one row, including the totals
                // row.
                if (dgZC.Rows.Count <= 0)
                {
                    bar2.Enabled = false;
                }
                else
                {
                    bar2.Enabled = true;
                }
            }
            catch
            {

            }
        }


    }
}
