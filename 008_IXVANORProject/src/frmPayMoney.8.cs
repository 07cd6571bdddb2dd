/*
 * Partial of the payment form that handles the adjustment-item grid dgZC, the main grid dgData,
 * and the dgWater and dgProject grids. In every grid the last row is a total row: handlers skip it
 * as an edit target and rewrite it from the rows above. The mode string mType chooses the path:
 * "add" keeps fCurrentMoney totals current, "edit" works out remaining money from amount due minus
 * amount paid, and "end" only reloads details. The flag M_PDSFJS set to 1 turns off the
 * recalculation in the value-changed handlers. Buttons open frmQTPay, frmPrint and
 * frmClientPayInfo as modal dialogs and write their results back into the grids or the dtZC table.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using BELVATRA.Common;
using IXVANOR.BLL;
using BELVATRA.Model;
using IXVANOR.Print;

namespace IXVANOR.Project
{
    public partial class frmPayMoney : DevComponents.DotNetBar.Office2007Form
    {
        #region 项目增减

        /// <summary>
        /// Runs on each click in dgZC and updates shared form state. cunt gets the clicked row
        /// index and sTitleName gets that row's fID, or "" when no row is current. The buttons are
        /// then enabled or disabled, and recalculation runs for the current mode. Every exception
        /// is caught and dropped, so a missing cell value ends the handler without telling the
        /// user.
        /// </summary>
        private void dgZC_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // cunt is compared further down against the index of the last real node row.
                cunt = e.RowIndex;

                sTitleName = "";
                if (dgZC.CurrentRow != null)
                {
                    sTitleName = dgZC.CurrentRow.Cells["fID"].Value.ToString();
                }

                //判断增减项应交款等于实交款或实交款为0时，不允许进行操作
                if (dgZC.CurrentRow.Cells["fIsShow"].Value.ToString().Equals("0"))
                {
                    bar3.Enabled = false;  //增减操作
                    btnDelZC.Enabled = false;
                    bar2btnSave.Enabled = false;   //保存操作
                    bar2btnDel.Enabled = false;
                    btnZCAdd.Enabled = false;
                }
                else
                {
                    bar3.Enabled = true;
                    btnDelZC.Enabled = true;
                    bar2btnSave.Enabled = true;
                    bar2btnDel.Enabled = true;
                    btnZCAdd.Enabled = true;
                }

                //判断增减项如果是总节点的时候，不允许操作
                if (dgZC.CurrentRow.Index == dgZC.Rows.Count - 1)
                {
                    bar3.Enabled = false;  //增减操作
                    btnDelZC.Enabled = false;
                    bar2btnSave.Enabled = false;   //保存操作
                    bar2btnDel.Enabled = false;
                    btnZCAdd.Enabled = false;
                }

                //判断是否为收款界面
                if (mType == "edit" && !dgZC.CurrentRow.Cells["fSort"].Value.ToString().Equals(""))
                {
                    LoadItem();
                    // Rows.Count - 2 is the last real node, one row above the total row.
                    int iEnd = dgZC.Rows.Count - 2;
                    if (cunt == iEnd)
                    {
                        // The final installment must be paid in full. Example: due 5000 and paid
                        // 3000 fails the test, so paid is set back to 0 and remaining to 5000. A
                        // paid value of 0 passes, and so does a paid value equal to the amount
                        // due.
                        if (Utils.StrToDecimal(dgZC.CurrentRow.Cells["fShouldPay"].Value, 0) != Utils.StrToDecimal(dgZC.CurrentRow.Cells["fRealityPay"].Value, 0) && Utils.StrToDecimal(dgZC.CurrentRow.Cells["fRealityPay"].Value, 0) > 0)
                        {
                            dgZC.CurrentRow.Cells["fRealityPay"].Value = 0;
                            dgZC.CurrentRow.Cells["fSurplusMoney"].Value = dgZC.CurrentRow.Cells["fShouldPay"].Value;
                            tMessage.ShowMsg_Exclamation("输入错误。\r\n最后一次实际交款值必须等于应交款值。");
                            // This early return also skips LoadDetail, so details are not reloaded
                            // after a rejected final payment.
                            return;
                        }
                    }
                    // Remaining = due - paid, for example 5000 - 3000 = 2000.
                    dgZC.CurrentRow.Cells["fSurplusMoney"].Value = Utils.StrToDecimal(dgZC.CurrentRow.Cells["fShouldPay"].Value, 0) - Utils.StrToDecimal(dgZC.CurrentRow.Cells["fRealityPay"].Value, 0);

                    LoadDetail();
                }
                else
                {
                    // In add mode the total row's fCurrentMoney is rebuilt from every row above
                    // it. Example: 1000 + 2500 gives 3500.
                    decimal d = 0;
                    if (mType.Equals("add"))
                    {
                        for (int i = 0; i < dgZC.Rows.Count - 1; i++)
                        {
                            d += Utils.StrToDecimal(dgZC.Rows[i].Cells["fCurrentMoney"].Value.ToString(), 0);
                        }
                        dgZC.Rows[dgZC.Rows.Count - 1].Cells["fCurrentMoney"].Value = d;
                    }
                    else if (mType.Equals("end") && !dgZC.CurrentRow.Cells["fSort"].Value.ToString().Equals(""))
                    {
                        LoadDetail();
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Adds the amount typed in dInputZC to the current dgZC row's fCurrentMoney after the user
        /// confirms.
        /// </summary>
        private void btnAddZC_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgZC.CurrentRow == null)
                {
                    tMessage.MsgTip(dgZC, "请选择您要操作的行。");
                    return;
                }
                // Anything below 1, including 0.5 or text that does not parse, is rejected.
                // Fractional amounts of 1 or more are accepted.
                if (Utils.ObjToDecimal(dInputZC.Text, 0) < 1)
                {
                    tMessage.ShowMsg_Exclamation("请输入大于零的数字。");
                    dInputZC.Focus();
                    return;
                }
                if (tMessage.ShowMsg_Question("确定要对节点“" + dgZC.CurrentRow.Cells["fNodeName"].Value + "”增加“" + dInputZC.Text + "”吗？") == System.Windows.Forms.DialogResult.Yes)
                {
                    // Example: current 2000 plus input 500 gives 2500.
                    dgZC.CurrentRow.Cells["fCurrentMoney"].Value = Utils.StrToDecimal(dgZC.CurrentRow.Cells["fCurrentMoney"].Value, 0) + Utils.StrToDecimal(dInputZC.Text, 0);

                    // Only add mode refreshes the total row here. In other modes the total row is
                    // left as it was.
                    if (mType.Equals("add"))
                    {
                        decimal d = 0;
                        for (int i = 0; i < dgZC.Rows.Count - 1; i++)
                        {
                            d += Utils.StrToDecimal(dgZC.Rows[i].Cells["fCurrentMoney"].Value.ToString(), 0);
                        }
                        dgZC.Rows[dgZC.Rows.Count - 1].Cells["fCurrentMoney"].Value = d;
                    }
                    // The input is reset only after a confirmed change. If the user declines, the
                    // typed amount stays in the box.
                    dInputZC.Text = "0.00";
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Subtracts the amount in dInputZC from the current dgZC row's fCurrentMoney, with the
        /// same input check as btnAddZC_Click.
        /// </summary>
        private void btnDelZC_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgZC.CurrentRow == null)
                {
                    tMessage.MsgTip(dgZC, "请选择您要操作的行。");
                    return;
                }
                if (Utils.ObjToDecimal(dInputZC.Text, 0) < 1)
                {
                    tMessage.ShowMsg_Exclamation("请输入大于零的数字。");
                    dInputZC.Focus();
                    return;
                }
                // The value cannot go below zero. Example: current 300 with input 500 is rejected,
                // while input 300 is allowed and leaves 0.
                if (Utils.StrToDecimal(dgZC.CurrentRow.Cells["fCurrentMoney"].Value, 0) < Utils.StrToDecimal(dInputZC.Text, 0))
                {
                    tMessage.ShowMsg_Exclamation("您要减去的值不能大于当前节点的值。");
                    dInputZC.Focus();
                    return;
                }

                if (tMessage.ShowMsg_Question("确定要对节点“" + dgZC.CurrentRow.Cells["fNodeName"].Value + "”减去“" + dInputZC.Text + "”吗？") == System.Windows.Forms.DialogResult.Yes)
                {
                    dgZC.CurrentRow.Cells["fCurrentMoney"].Value = Utils.StrToDecimal(dgZC.CurrentRow.Cells["fCurrentMoney"].Value, 0) - Utils.StrToDecimal(dInputZC.Text, 0);
                    if (mType.Equals("add"))
                    {
                        decimal d = 0;
                        for (int i = 0; i < dgZC.Rows.Count - 1; i++)
                        {
                            d += Utils.StrToDecimal(dgZC.Rows[i].Cells["fCurrentMoney"].Value.ToString(), 0);
                        }
                        dgZC.Rows[dgZC.Rows.Count - 1].Cells["fCurrentMoney"].Value = d;
                    }
                    dInputZC.Text = "0.00";
                }
            }
            catch
            { }
        }

        #endregion

        #region 数据发生改变时自动合计

        /// <summary>
        /// 各支出部分数据变化时自动合计
        /// </summary>
        private void dgData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // While M_PDSFJS is 1, grid values can be set without any recalculation running.
                if (M_PDSFJS == 1)  //如果不执行实际交款重算计算
                {
                    return;
                }
                // Writing to the total row below raises this event again for that row. This check
                // ends that second call and so prevents recursion.
                if (e.RowIndex == dgData.Rows.Count - 1)
                {
                    return;
                }
                if (mType == "add")
                {
                    // Column index 6 is the column that triggers the fCurrentMoney total in add
                    // mode. The total uses all non-total rows, with tjfs 0.
                    if (e.ColumnIndex == 6)
                    {
                        decimal sum = 0;
                        sum = dgColSum(dgData, "fCurrentMoney", 0);
                        dgData.Rows[dgData.Rows.Count - 1].Cells["fCurrentMoney"].Value = sum;
                        
                    }
                }
                else if (mType == "edit")  //修改模式时
                {
                    // In edit mode only column index 11 triggers recalculation. The fSurplusMoney
                    // write below raises the event again, but for a different column, so it does
                    // nothing.
                    if (e.ColumnIndex == 11)   //实际交款修改时
                    {
                        dgData.CurrentRow.Cells["fSurplusMoney"].Value = Utils.StrToDecimal(dgData.CurrentRow.Cells["fShouldPay"].Value, 0) - Utils.StrToDecimal(dgData.CurrentRow.Cells["fRealityPay"].Value, 0);

                        //计算剩余款合计
                        decimal sumLastResidue = 0;
                        // tjfs 1 sums remaining money only for rows whose fIsComplete is "未交款", so
                        // rows that are already paid drop out of the total.
                        sumLastResidue = dgColSum(dgData, "fSurplusMoney", 1);

                        dgData.Rows[dgData.Rows.Count - 1].Cells["fSurplusMoney"].Value = sumLastResidue;

                        //计算合计实际交款
                        decimal sumRealPay = 0;
                        // Paid money is summed over every non-total row, whatever its status.
                        sumRealPay = dgColSum(dgData, "fRealityPay", 0);
                        dgData.Rows[dgData.Rows.Count - 1].Cells["fRealityPay"].Value = sumRealPay;
                    }
                }
            }
            catch (Exception ey)
            {
                // Unlike the other handlers, this one shows the exception text to the user.
                tMessage.ShowMsg_Exclamation(ey.Message);
            }

        }

        /// <summary>
        /// 增减项实际交款改变时
        /// </summary>
        private void dgZC_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Remaining = due - paid for the current row. This handler has no mode check, no
                // M_PDSFJS check and no total-row check.
                dgZC.CurrentRow.Cells["fSurplusMoney"].Value = Utils.StrToDecimal(dgZC.CurrentRow.Cells["fShouldPay"].Value, 0) - Utils.StrToDecimal(dgZC.CurrentRow.Cells["fRealityPay"].Value, 0);

            }
            catch
            { }
        }

        /// <summary>
        /// 水电禁添预收实际交款改变时
        /// </summary>
        private void dgWater_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Same remaining-money calculation for the dgWater row, run on every value change.
                dgWater.CurrentRow.Cells["fSurplusMoney"].Value = Utils.StrToDecimal(dgWater.CurrentRow.Cells["fShouldPay"].Value, 0) - Utils.StrToDecimal(dgWater.CurrentRow.Cells["fRealityPay"].Value, 0);
            }
            catch
            { }
        }

        /// <summary>
        /// 项目禁添管理费实际交款改变时
        /// </summary>
        private void dgProject_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Same remaining-money calculation for the dgProject row, run on every value
                // change.
                dgProject.CurrentRow.Cells["fSurplusMoney"].Value = Utils.StrToDecimal(dgProject.CurrentRow.Cells["fShouldPay"].Value, 0) - Utils.StrToDecimal(dgProject.CurrentRow.Cells["fRealityPay"].Value, 0);
            }
            catch
            { }
        }

        private void dgData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // A message is shown only for data errors in column index 1. Errors in other
                // columns produce no message.
                if (e.ColumnIndex == 1)
                {
                    tMessage.ShowMsg("ssss");
                }
            }
            catch
            { }
        }

        private void dgWater_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch
            { }
        }

        private void dgProject_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch
            { }
        }
        #endregion


        #region 打印预览与计算
        /// <summary>
        /// 打印预览
        /// </summary>
        private void btnZCPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a modal print preview of dgData, titled with the form caption.
                frmPrint fPrint = new frmPrint();
                fPrint.dataGridViewPrint = dgData;
                fPrint.PrintTitle = this.Text;
                fPrint.Icon = Icon;
                fPrint.ShowDialog();
            }
            catch
            { }
        }
        #endregion


        /// <summary>
        /// Opens frmQTPay in "add" mode for the current dgData node, passing the project ID, node
        /// fID and current amount. When the dialog returns OK, the chosen deduction is stored on
        /// the row.
        /// </summary>
        private void btnKCQT_Click(object sender, EventArgs e)
        {
            try
            {
                // Null rows and the total row, identified by the label "合计：", are rejected.
                if (dgData.CurrentRow == null || dgData.CurrentRow.Cells["fNodeName"].Value.ToString() == "合计：")
                {
                    tMessage.MsgTip(dgData, "请选择您要操作的行。");
                    return;
                }

                frmQTPay frmqtpay = new frmQTPay();
                frmqtpay.Icon = Icon;
                frmqtpay.PrjID = strprjID;
                frmqtpay.NodeID = dgData.CurrentRow.Cells["fID"].Value.ToString();
                frmqtpay.CurrentJE = dgData.CurrentRow.Cells["fCurrentMoney"].Value.ToString();
                frmqtpay.type = "add";
                if (frmqtpay.ShowDialog() == DialogResult.OK)
                {
                    string sOtherPayID = frmqtpay.OtherPayID;     //其他扣款ID
                    string sOtherPayName = frmqtpay.OtherPayName; //其他扣款名称
                    double dOtherMoney = frmqtpay.OtherMoney;     //其他扣款费用
                    dgData.CurrentRow.Cells["fOtherID"].Value = sOtherPayID;     //其他扣款ID
                    dgData.CurrentRow.Cells["fOtherName"].Value = sOtherPayName; //其他扣款名称
                    // The amount is stored as a negative value because it is a deduction. Example:
                    // 200 becomes -200.
                    dgData.CurrentRow.Cells["fOtherMoney"].Value = -dOtherMoney;   //其他扣款费用

                    decimal sumLastResidue = 0;
                    // Rebuilds the total row's fOtherMoney from all rows above it. This runs in
                    // every mode.
                    for (int i = 0; i < dgData.Rows.Count - 1; i++)
                    {
                        sumLastResidue += Utils.StrToDecimal(dgData.Rows[i].Cells["fOtherMoney"].Value.ToString(), 0);
                    }
                    dgData.Rows[dgData.Rows.Count - 1].Cells["fOtherMoney"].Value = sumLastResidue;

                }

            }
            catch
            { }
        }

        /// <summary>
        /// Opens frmQTPay in "edit" mode for the current node. The dialog result is ignored and the
        /// grid is not updated afterwards.
        /// </summary>
        private void btnCKQT_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgData.CurrentRow == null || dgData.CurrentRow.Cells["fNodeName"].Value.ToString() == "合计：")
                {
                    tMessage.MsgTip(dgData, "请选择您要操作的行。");
                    return;
                }

                frmQTPay frmqtpay = new frmQTPay();
                frmqtpay.Icon = Icon;
                frmqtpay.PrjID = strprjID;
                frmqtpay.NodeID = dgData.CurrentRow.Cells["fID"].Value.ToString();
                frmqtpay.type = "edit";
                frmqtpay.ShowDialog();
                

            }
            catch
            { }
        }

        private void dgData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Deductions cannot be added to a row already marked "已交款". Any other status
                // enables the button.
                if (dgData.CurrentRow.Cells["fIsComplete"].Value.ToString() == "已交款")
                {
                    btnKCQT.Enabled = false;
                }
                else
                {
                    btnKCQT.Enabled = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Edit handler for dgZC with the same layout as the dgData handler above. Here
        /// fCurrentMoney is column index 6 and paid money is column index 9.
        /// </summary>
        private void dgZC_CellValueChanged_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (M_PDSFJS == 1)  //如果不执行实际交款重算计算
                {
                    return;
                }
                if (e.RowIndex == dgZC.Rows.Count - 1)
                {
                    return;
                }
                if (mType == "add")
                {
                    if (e.ColumnIndex == 6)
                    {
                        decimal sum = 0;
                        sum = dgColSum(dgZC, "fCurrentMoney", 0);
                        dgZC.Rows[dgZC.Rows.Count - 1].Cells["fCurrentMoney"].Value = sum;
                    }
                }
                else if (mType == "edit")  //修改模式时
                {
                    if (e.ColumnIndex == 9)   //实际交款修改时
                    {
                        dgZC.CurrentRow.Cells["fSurplusMoney"].Value = Utils.StrToDecimal(dgZC.CurrentRow.Cells["fShouldPay"].Value, 0) - Utils.StrToDecimal(dgZC.CurrentRow.Cells["fRealityPay"].Value, 0);

                        //计算剩余款合计
                        decimal sumLastResidue = 0;
                        // As in the dgData handler, remaining money is totalled only over rows
                        // still marked "未交款".
                        sumLastResidue = dgColSum(dgZC, "fSurplusMoney", 1);
                        dgZC.Rows[dgZC.Rows.Count - 1].Cells["fSurplusMoney"].Value = sumLastResidue;

                        //计算合计实际交款
                        decimal sumRealPay = 0;
                        sumRealPay = dgColSum(dgZC, "fRealityPay", 0);
                        dgZC.Rows[dgZC.Rows.Count - 1].Cells["fRealityPay"].Value = sumRealPay;
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 合计表格中某列的值（不含最后的合计行）
        /// </summary>
        /// <param name="_dt"></param>
        /// <param name="ColName"></param>
        /// <param name="tjfs">统计方式: 0:不判断 1:按已交款判</param>
        /// <returns></returns>
        private decimal dgColSum(DataGridViewX _dt, string ColName, int tjfs)
        {
            decimal gRes = 0;
            try
            {
                for (int i = 0; i < _dt.Rows.Count - 1; i++)
                {
                    if (tjfs == 1)
                    {
                        if (Utils.ObjToStr(_dt.Rows[i].Cells["fIsComplete"].Value, "").Equals("未交款"))
                        {
                            gRes += Utils.StrToDecimal(_dt.Rows[i].Cells[ColName].Value, 0);
                        }
                    }
                    else
                    {
                        gRes += Utils.StrToDecimal(_dt.Rows[i].Cells[ColName].Value, 0);
                    }
                }
            }
            catch
            { }
            return gRes;
        }

        /// <summary>
        /// For dgWater only, column index 5 in edit mode updates the current row's remaining money.
        /// No total row is rewritten here.
        /// </summary>
        private void dgWater_CellValueChanged_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (M_PDSFJS == 1)  //如果不执行实际交款重算计算
                {
                    return;
                }
                if (mType == "edit")
                {
                    if (e.ColumnIndex == 5)   //水电禁添实际交款改变时
                    {
                        dgWater.CurrentRow.Cells["fSurplusMoney"].Value = Utils.StrToDecimal(dgWater.CurrentRow.Cells["fShouldPay"].Value, 0) - Utils.StrToDecimal(dgWater.CurrentRow.Cells["fRealityPay"].Value, 0);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// For dgProject, column index 5 in edit mode updates the remaining money. There is no
        /// total recalculation.
        /// </summary>
        private void dgProject_CellValueChanged_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //项目禁添定金
                if (M_PDSFJS == 1)  //如果不执行实际交款重算计算
                {
                    return;
                }
                if (mType == "edit")
                {
                    if (e.ColumnIndex == 5) //项目禁添_定金实际交款改变时
                    {
                        dgProject.CurrentRow.Cells["fSurplusMoney"].Value = Utils.StrToDecimal(dgProject.CurrentRow.Cells["fShouldPay"].Value, 0) - Utils.StrToDecimal(dgProject.CurrentRow.Cells["fRealityPay"].Value, 0);
                    }
                }

            }
            catch
            { }

        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens frmQTPay read-only in "SDCheck" mode. The current dgWater row's fPrjID is passed
        /// as NodeID.
        /// </summary>
        private void btnSDYS_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgWater.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, "请选择您要操作的行。");
                    return;
                }

                frmQTPay frmqtpay = new frmQTPay();
                frmqtpay.Icon = Icon;
                frmqtpay.PrjID = strprjID;
                frmqtpay.NodeID = dgWater.CurrentRow.Cells["fPrjID"].Value.ToString();
                frmqtpay.type = "SDCheck";
                frmqtpay.Text = "查看水电预收";
                frmqtpay.ShowDialog();


            }
            catch
            { }
        }

        /// <summary>
        /// Opens a modal print preview of the dgqtfy grid.
        /// </summary>
        private void btnqtfy_Click(object sender, EventArgs e)
        {
            try
            {
                frmPrint fPrint = new frmPrint();
                fPrint.dataGridViewPrint = dgqtfy;
                fPrint.PrintTitle = this.Text;
                fPrint.Icon = Icon;
                fPrint.ShowDialog();
            }
            catch
            { }
        }

        //添加交款节点
        private void btnZCAdd_Click(object sender, EventArgs e)
        {
            // Opens frmClientPayInfo for the project and waits for it to close. A node is added
            // only when the dialog leaves a mod whose fShouldPay is 1 or more.
            try
            {
                frmClientPayInfo frmClientPayInfo = new frmClientPayInfo();  //添加交款节点信息
                tblNodePay mod = new tblNodePay();
                frmClientPayInfo.fprjID = strprjID;
                frmClientPayInfo.Icon = Icon;
                frmClientPayInfo.ShowDialog();
                if (frmClientPayInfo.mod != null)
                {
                    if(frmClientPayInfo.mod.fShouldPay >= 1)
                    {
                        mod = frmClientPayInfo.mod;
                        // len is the grid index of the total row. The dtZC row at that index is
                        // overwritten with the new node's values.
                        int len = dgZC.Rows.Count - 1;

                        dtZC.Rows[len]["fID"] = mod.fID;
                        dtZC.Rows[len]["fPrjID"] = mod.fPrjID;
                        dtZC.Rows[len]["fNodeID"] = mod.fNodeID;
                        dtZC.Rows[len]["节点名称"] = mod.fNodeName;
                        dtZC.Rows[len]["增减项目款"] = mod.fAllPrjMoney;
                        dtZC.Rows[len]["应交款"] = mod.fShouldPay;
                        dtZC.Rows[len]["实交款"] = mod.fRealityPay;
                        dtZC.Rows[len]["剩余款"] = mod.fSurplusMoney;
                        dtZC.Rows[len]["应交款时间"] = mod.fShouldPayTime;
                        dtZC.Rows[len]["实际交款时间"] = mod.fRealityPayTime;
                        dtZC.Rows[len]["fNodeFormula"] = mod.fNodeFormula;
                        dtZC.Rows[len]["计算公式"] = mod.fNodeFormulaText;
                        // A new node always starts with status "0".
                        dtZC.Rows[len]["状态"] = "0";
                        dtZC.Rows[len]["备注"] = mod.fTxt;
                        dtZC.Rows[len]["fIsShow"] = mod.fIsShow;
                        dtZC.Rows[len]["fWriteUserID"] = mod.fWriteUserID;
                        dtZC.Rows[len]["fLastMoney"] = mod.fLastMoney;
                        dtZC.Rows[len]["fCurrentMoney"] = mod.fCurrentMoney;
                        dtZC.Rows[len]["fOtherMoney"] = mod.fOtherMoney;
                        dtZC.Rows[len]["fSort"] = mod.fSort;
                        // tUtils.DataTable_SumAvg is given the label column, the label "合计：", and
                        // the columns fLastMoney, fCurrentMoney, fOtherMoney and 实交款, each with 2
                        // decimals. This builds the total row for dtZC again. LoadZCGrid then
                        // shows the table again.
                        tUtils.DataTable_SumAvg("节点名称", "合计：", "fLastMoney,fCurrentMoney,fOtherMoney,实交款", "2,2,2,2", "", "", ref dtZC);
                        LoadZCGrid();
                    }                    
                }

            }
            catch
            {
                // Any failure during the dialog or while writing the row shows one generic
                // message.
                tMessage.ShowMsg_Exclamation("添加交款节点失败。"); 
            }
        }
        // 实收工程禁用金中其他状态代入收款记录
        private void PrjMgrChargeJL(tblNodePay _mod)
        {
            // Builds a tblPrjOtherCharge record for a customer payment from the node: the project,
            // the client fields, the paid and due amounts and the payment time. It adds the record
            // through tdb.bllPrjOtherCharge.
            try
            {
                tblPrjOtherCharge dmod = new tblPrjOtherCharge();
                // Each call gets a new GUID, so calling it twice for the same node adds two
                // records.
                dmod.fID = Utils.getGUID();
                dmod.fPrjID = _mod.fPrjID;
                dmod.fPrjName = _mod.fPrjName;
                dmod.fClientNb = strClientID;
                dmod.fClientName = strClientName;
                // fType "1", cost type "客户交款" with ID "Charge_9" and fSort 100 mark the record as
                // a customer payment. The update and pay flags all start at "0".
                dmod.fType = "1";
                dmod.fCostType = "客户交款";
                dmod.fCostTypeID = "Charge_9";
                dmod.fTime = _mod.fRealityPayTime;
                dmod.fMoney = _mod.fRealityPay;
                dmod.fYSMoney = _mod.fShouldPay;
                dmod.fTxt = _mod.fTxt;
                dmod.fWriteTime = Utils.GetDateTime();
                // The writer is taken from the logged-in user.
                dmod.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                dmod.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                dmod.fSort = 100;
                dmod.fIsUpdate = "0";
                dmod.fIsPay = "0";
                dmod.fIsPayClient = "0";                                
                tdb.bllPrjOtherCharge.Add(dmod);
            }
            catch (Exception ey)
            {
                tMessage.ShowMsg_Exclamation(ey.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container before the base form releases its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
