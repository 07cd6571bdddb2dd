/*
 * Loads three money grids on the project income and payment form from FYQurey, one per category
 * name: project receipts, project-manager allocations and supplier allocations. It sums each grid
 * into underlined labels. It also recalculates totals when quantities change, works out overrun
 * days from the completion date, and evaluates a named formula from m_sygs by replacing bracketed
 * tokens with the current form values. Labels serve as shared state: totals are written as
 * "<u>…</u>" text and read back through LabRep and ObjToDecimal. Because of this, what one method
 * shows depends on the labels other methods last filled in. Most handlers only act while m_ctzdjs
 * equals 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXVANOR.BLL;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace IXVANOR.Project
{
    public partial class frmPrjIncomePay :DevComponents.DotNetBar.Office2007Form
    {
        private void ShowDgPrjSR()//显示工程收款
        {
            try
            {
                // Both totals start at 0, so if the query returns nothing the labels show 0 rather
                // than keeping stale values.
                decimal ysjc = 0;
                decimal ssjc = 0;
                // The grid is cleared before it is refilled, so repeated calls replace the rows
                // instead of adding to them.
                this.dgPrjSR.Rows.Clear();
                DataTable dt = FYQurey("工程收款");
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The grid gets one more row than the table. The loop bound RowCount - 1 then
                    // equals dt.Rows.Count, so each index i is valid in both the grid and the
                    // table.
                    this.dgPrjSR.RowCount = dt.Rows.Count + 1;
                    for (int i = 0; i < this.dgPrjSR.RowCount - 1; i++)
                    {
                        this.dgPrjSR.Rows[i].Cells["fGCSRID"].Value = dt.Rows[i]["ID"].ToString();//工程收款Id
                        this.dgPrjSR.Rows[i].Cells["fCostName"].Value = dt.Rows[i]["费用类别"].ToString();//费用类别
                        this.dgPrjSR.Rows[i].Cells["fYSMoney"].Value = dt.Rows[i]["应收"].ToString();//工程收款应收
                        // A missing or non-numeric value counts as 0 in the total, while the cell
                        // still shows the raw text.
                        ysjc += BELVATRA.Common.Utils.ObjToDecimal(dt.Rows[i]["应收"], 0);
                        this.dgPrjSR.Rows[i].Cells["fSSMoney"].Value = dt.Rows[i]["实收"].ToString();//工程收款实收
                        ssjc += BELVATRA.Common.Utils.ObjToDecimal(dt.Rows[i]["实收"], 0);
                        this.dgPrjSR.Rows[i].Cells["fSKDate"].Value = dt.Rows[i]["日期"].ToString();//收款日期
                        this.dgPrjSR.Rows[i].Cells["fMemo"].Value = dt.Rows[i]["备注"].ToString();//备注
                    }
                }
                // Any exception above lands in the empty catch. In that case the grid may be left
                // half filled and these labels keep their previous text.
                this.lblPIPGCHJYSMoney.Text = "<u>" + ysjc + "</u>";//累计应收
                this.lblPIPGCHJSSMoney.Text = "<u>" + ssjc + "</u>";//累计实收
            }
            catch
            {
            }
        }

        private void ShowDgXMJLBK()//显示项目拨款
        {
            try
            {
                decimal ybjc = 0;
                decimal sbjc = 0;
                // Holds the remaining limit after the last processed row. A row at or over the
                // limit resets it to 0.
                decimal sybfbjc = 0;//剩余项目经理可拨金额
                this.dgXMJLBK.Rows.Clear();
                DataTable dt = FYQurey("项目经理拨款");
                if (dt != null && dt.Rows.Count > 0)
                {
                    this.dgXMJLBK.RowCount = dt.Rows.Count + 1;
                    for (int i = 0; i < this.dgXMJLBK.RowCount - 1; i++)
                    {
                        this.dgXMJLBK.Rows[i].Cells["fXMJLBKID"].Value = dt.Rows[i]["ID"].ToString();//项目经理拨款Id
                        this.dgXMJLBK.Rows[i].Cells["fBKCostName"].Value = dt.Rows[i]["费用类别"].ToString();//费用类别
                        this.dgXMJLBK.Rows[i].Cells["fBKYBMoney"].Value = dt.Rows[i]["应拨"].ToString();//应拨
                        ybjc += BELVATRA.Common.Utils.ObjToDecimal(dt.Rows[i]["应拨"], 0);
                        this.dgXMJLBK.Rows[i].Cells["fBKSBMoney"].Value = dt.Rows[i]["实拨"].ToString();//实拨
                        sbjc += BELVATRA.Common.Utils.ObjToDecimal(dt.Rows[i]["实拨"], 0);

                        // The running manager total plus the supplier total read from its label is
                        // checked against the limit label on every row. The six limit labels
                        // therefore turn red from the first row at which the cumulative amount
                        // passes the limit. For example, with a limit of 1000, a supplier total of
                        // 300 and rows of 500 and 400, the second row (900 + 300) triggers it.
                        if (sbjc + BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPGYSSBMoney.Text), 0) > BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPBKXEMoney.Text), 0))
                        {
                            this.labelX62.ForeColor = System.Drawing.Color.Red;
                            this.lblPIPJLHJSBMoney.ForeColor = System.Drawing.Color.Red;
                            this.labelX66.ForeColor = System.Drawing.Color.Red;
                            this.lblPIPGYSSBMoney.ForeColor = System.Drawing.Color.Red;
                            this.labelX54.ForeColor = System.Drawing.Color.Red;
                            this.lblPIPBKXEMoney.ForeColor = System.Drawing.Color.Red;
                        }

                        // Builds the cumulative allocated column. The first row takes its own
                        // amount. For later rows, if the previous cumulative is below 1 (including
                        // blank or non-numeric, which read as 0), the row starts over from its own
                        // amount; otherwise it adds to the previous one. Rows of 500 and 300 give
                        // 500 and 800.
                        if (i.Equals(0))
                        {
                            this.dgXMJLBK.Rows[i].Cells["fBKLJSBMoney"].Value = dt.Rows[i]["实拨"].ToString();//累计实拨
                        }
                        else if (BELVATRA.Common.Utils.ObjToDecimal(this.dgXMJLBK.Rows[i - 1].Cells["fBKLJSBMoney"].Value, 0) < 1)
                        {
                            this.dgXMJLBK.Rows[i].Cells["fBKLJSBMoney"].Value = dt.Rows[i]["实拨"].ToString();//累计实拨
                        }
                        else
                        {
                            decimal lj = BELVATRA.Common.Utils.ObjToDecimal(this.dgXMJLBK.Rows[i - 1].Cells["fBKLJSBMoney"].Value, 0) + BELVATRA.Common.Utils.ObjToDecimal(dt.Rows[i]["实拨"].ToString(), 0);
                            this.dgXMJLBK.Rows[i].Cells["fBKLJSBMoney"].Value = lj.ToString();//累计实拨
                        }

                        // Remaining limit is the limit label minus this row's cumulative. It is
                        // written only when positive, so with a limit of 1000 and a cumulative of
                        // 800 the cell shows 200. At 1000 or more the cell stays blank.
                        if ((BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPBKXEMoney.Text), 0) - BELVATRA.Common.Utils.ObjToDecimal(this.dgXMJLBK.Rows[i].Cells["fBKLJSBMoney"].Value, 0)) > 0)
                        {
                            this.dgXMJLBK.Rows[i].Cells["fBKSYXEMoney"].Value = (BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPBKXEMoney.Text), 0) - BELVATRA.Common.Utils.ObjToDecimal(this.dgXMJLBK.Rows[i].Cells["fBKLJSBMoney"].Value, 0));//剩余可拨余额
                            sybfbjc = (BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPBKXEMoney.Text), 0) - BELVATRA.Common.Utils.ObjToDecimal(this.dgXMJLBK.Rows[i].Cells["fBKLJSBMoney"].Value, 0));
                        }
                        else
                        {
                            sybfbjc = 0;
                        }

                        // Remaining due is the total-due label minus the cumulative, shown only
                        // when positive. There is no else branch, so the cell stays blank
                        // otherwise.
                        if ((BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPYBZMoney.Text), 0) - BELVATRA.Common.Utils.ObjToDecimal(this.dgXMJLBK.Rows[i].Cells["fBKLJSBMoney"].Value, 0)) > 0)
                        {
                            this.dgXMJLBK.Rows[i].Cells["fBKSYYBMoney"].Value = (BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPYBZMoney.Text), 0) - BELVATRA.Common.Utils.ObjToDecimal(this.dgXMJLBK.Rows[i].Cells["fBKLJSBMoney"].Value, 0));//剩余应拨余额
                        }
                        this.dgXMJLBK.Rows[i].Cells["fBKDate"].Value = dt.Rows[i]["日期"].ToString();//拨款日期
                        this.dgXMJLBK.Rows[i].Cells["fBKMemo"].Value = dt.Rows[i]["备注"].ToString();//备注
                    }
                }
                this.lblPIPJLHJYBMoney.Text = "<u>" + ybjc + "</u>";//累计项目经理拨款应拨金额
                this.lblPIPJLHJSBMoney.Text = "<u>" + sbjc + "</u>";//累计项目经理拨款实拨金额
                // Shows the remaining limit from the final row only, or 0 when the grid is empty
                // or the last row reached the limit.
                this.lblPIPXEWBMoney.Text = "<u>" + sybfbjc + "</u>";//额度余额等于项目预算-项目经理拨款实拨金额
            }
            catch
            {
            }
        }
        private void ShowdgGYSBK()//显示供应商拨款
        {
            try
            {
                // Despite its name, this sums the actually-paid column of each supplier row.
                decimal ybjc = 0;
                this.dgGYSBK.Rows.Clear();
                DataTable dt = FYQurey("供应商拨款");
                if (dt != null && dt.Rows.Count > 0)
                {
                    this.dgGYSBK.RowCount = dt.Rows.Count + 1;
                    for (int i = 0; i < this.dgGYSBK.RowCount - 1; i++)
                    {
                        this.dgGYSBK.Rows[i].Cells["fID"].Value = dt.Rows[i]["ID"].ToString();//供应商Id
                        this.dgGYSBK.Rows[i].Cells["fOfferName"].Value = dt.Rows[i]["供应商"].ToString();//供应商
                        this.dgGYSBK.Rows[i].Cells["fOfferSBMoney"].Value = dt.Rows[i]["实拨"].ToString();//供应商实拨
                        ybjc += BELVATRA.Common.Utils.ObjToDecimal(dt.Rows[i]["实拨"], 0);

                        // Mirrors the check in ShowDgXMJLBK: the running supplier total plus the
                        // manager total label against the limit. The manager label is only current
                        // if ShowDgXMJLBK ran before this method.
                        if (ybjc + BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPJLHJSBMoney.Text), 0) > BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPBKXEMoney.Text), 0))
                        {
                            this.labelX62.ForeColor = System.Drawing.Color.Red;
                            this.lblPIPJLHJSBMoney.ForeColor = System.Drawing.Color.Red;
                            this.labelX66.ForeColor = System.Drawing.Color.Red;
                            this.lblPIPGYSSBMoney.ForeColor = System.Drawing.Color.Red;
                            this.labelX54.ForeColor = System.Drawing.Color.Red;
                            this.lblPIPBKXEMoney.ForeColor = System.Drawing.Color.Red;
                        }
                        this.dgGYSBK.Rows[i].Cells["fOfferDate"].Value = dt.Rows[i]["日期"].ToString();//拨款日期
                        this.dgGYSBK.Rows[i].Cells["fOfferMeno"].Value = dt.Rows[i]["备注"].ToString();//备注
                    }
                }
                // Written only after the loop. During the loop, the supplier total that
                // ShowDgXMJLBK reads from this label is the value set by the previous run.
                this.lblPIPGYSSBMoney.Text = "<u>" + ybjc + "</u>";//累计供应商拨款实拨金额
            }
            catch
            {
            }
        }
        private void txtPIPGZFSL_ValueChanged(object sender, EventArgs e)//工作服数量发生改变时
        {
            try
            {
                // Total is unit price times quantity, rounded to 2 places; 35.5 × 3 gives 106.5.
                // Nothing is computed unless m_ctzdjs is 0.
                if (m_ctzdjs.Equals(0))
                {
                    this.txtPIPGZFZJ.Value = tUtils.Round(this.txtPIPGZFDJ.Value * this.txtPIPGZFSL.Value, 2);
                }
            }
            catch
            {
            }
        }

        private void txtPIPMPSL_ValueChanged(object sender, EventArgs e)//门票数量发生改变时
        {
            try
            {
                // Same rule as the work-clothes total: price times quantity rounded to 2 places,
                // only while m_ctzdjs is 0.
                if (m_ctzdjs.Equals(0))
                {
                    this.txtPIPMPZJ.Value = tUtils.Round(this.txtPIPMPDJ.Value * this.txtPIPMPSL.Value, 2);
                }
            }
            catch
            {
            }
        }

        private void txtPIPWYTS_ValueChanged(object sender, EventArgs e)//误餐天数发生改变时
        {
            try
            {
                if (m_ctzdjs.Equals(0))
                {
                    // The daily rate comes from a label parsed as a double, defaulting to 0, and
                    // is multiplied by the day count; 15 × 4 gives 60.
                    this.txtPIPWYZJ.Value = tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(LabRep(this.lblPIPWYJMoney.Text), 0) * this.txtPIPWYTS.Value, 2);
                }
            }
            catch
            {
            }
        }
        private void txtPIPSJJGDate_ValueChanged(object sender, EventArgs e)//实际竣工日期发生改变时
        {
            try
            {
                if (m_ctzdjs.Equals(0))
                {
                    // The difference is taken between this control's date and the start label.
                    // Text that won't parse as a date throws, and the label then keeps its old
                    // content.
                    TimeSpan t = (Convert.ToDateTime(this.txtPIPSJJGDate.Text) - Convert.ToDateTime(LabRep(this.lblPIPKGDate.Text)));
                    // TimeSpan.Days gives whole days and drops any time-of-day remainder.
                    int jgts = t.Days;//竣工天数
                    // For example, 110 days against a period of 100 gives 10, which is shown. A
                    // result of 0 or less clears the label.
                    int ycts = jgts - BELVATRA.Common.Utils.StrToInt(LabRep(this.lblPIPGCQX.Text), 0);
                    if (ycts > 0)
                    {
                        this.lblPIPYQDate.Text = "<u>" + ycts.ToString() + "</u>";
                    }
                    else
                    {
                        this.lblPIPYQDate.Text = "";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 根据公式计算收益
        /// </summary>
        private decimal FormulaReckon(string _sygs)
        {
            // Stays 0 when the formula is not found, a replacement fails or evaluation throws,
            // because the catch below swallows the error.
            decimal result = 0;
            try
            {
                string gs = "";
                // Single quotes are doubled so the name can sit inside the DataTable.Select filter
                // literal, and a null name becomes an empty one. If no row matches, indexing [0]
                // throws and the method returns 0. If several rows match, the first is used.
                DataRow dr = m_sygs.Select(" 名称='" + (_sygs ?? "").Replace("'", "''") + "'")[0];//根据名称确定收益公式
                if (dr != null)
                {
                    string k = dr["名称"].ToString();
                    gs = dr["公式"].ToString();
                    // Each token is replaced literally with the current value's text. Label-backed
                    // tokens go through LabRep and ObjToDecimal, so unreadable labels become 0.
                    // Input-backed tokens use the control's Value. Tokens not listed here stay in
                    // the string unchanged.
                    gs = gs.Replace("[PIP_TP_QDMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPQDMoney.Text), 0).ToString());
                    gs = gs.Replace("[PIP_ZJMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPZJMoney.Text), 0).ToString());
                    gs = gs.Replace("[PIP_ZJFBMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPZJFBMoney.Text), 0).ToString());
                    gs = gs.Replace("[PIP_JSMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPJSMoney.Text), 0).ToString());
                    gs = gs.Replace("[PIP_JSFBMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPJSFBMoney.Text), 0).ToString());
                    gs = gs.Replace("[PIP_SDMoney]", this.txtPIPSDMoney.Value.ToString());
                    gs = gs.Replace("[PIP_SDFBMoney]", this.txtPIPSDFBMoney.Value.ToString());
                    gs = gs.Replace("[PIP_MJZJMoney]", this.txtPIPMJZJMoney.Value.ToString());
                    gs = gs.Replace("[PIP_MJZJCBMoney]", this.txtPIPMJZJCBMoney.Value.ToString());
                    gs = gs.Replace("[PIP_dsMoney]", this.txtPIPdsMoney.Value.ToString());
                    gs = gs.Replace("[PIP_ZCQDMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPZCQDMoney.Text), 0).ToString());
                    gs = gs.Replace("[PIP_ZCZJMoney]", this.txtPIPZCZJMoney.Value.ToString());
                    gs = gs.Replace("[PIP_ZCJSMoney]", this.txtPIPZCJSMoney.Value.ToString());
                    gs = gs.Replace("[PIP_YSZMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPYSZMoney.Text), 0).ToString());
                    // These label totals are the ones the Show methods fill in, so the formula
                    // reflects whatever those grids last displayed.
                    gs = gs.Replace("[PIP_GCHJSSMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPGCHJSSMoney.Text), 0).ToString());
                    gs = gs.Replace("[PIP_fbMoney]", this.txtPIPfbMoney.Value.ToString());
                    gs = gs.Replace("[PIP_BKXEMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPBKXEMoney.Text), 0).ToString());
                    gs = gs.Replace("[PIP_YBZMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPYBZMoney.Text), 0).ToString());
                    gs = gs.Replace("[PIP_jlbtMoney]", this.txtPIPjlbtMoney.Value.ToString());
                    gs = gs.Replace("[PIP_GZFZJ]", this.txtPIPGZFZJ.Value.ToString());
                    gs = gs.Replace("[PIP_MPZJ]", this.txtPIPMPZJ.Value.ToString());
                    gs = gs.Replace("[PIP_WXMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPWXMoney.Text), 0).ToString());
                    gs = gs.Replace("[PIP_WYZJ]", this.txtPIPWYZJ.Value.ToString());
                    gs = gs.Replace("[PIP_JLHJSBMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPJLHJSBMoney.Text), 0).ToString());
                    gs = gs.Replace("[PIP_GYSSBMoney]", BELVATRA.Common.Utils.ObjToDecimal(LabRep(this.lblPIPGYSSBMoney.Text), 0).ToString());
                    // The substituted string is passed to CalcExpression with result by reference;
                    // whatever value it leaves there is returned.
                    IXVANOR.BLL.tdb.dbSQLRemote.CalcExpression(gs, ref result);
                }
            }
            catch
            {
            }
            return result;
        }
    }
}
