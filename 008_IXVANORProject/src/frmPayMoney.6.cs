/*
 * Handles the events of the node payment form. When the form closes in "add" mode, it adds up the
 * per-node amounts in dgData, leaving out the last row, which holds the total. Closing is blocked
 * unless that sum equals txtMJ. The add and subtract buttons change the selected row's
 * fCurrentMoney by textBoxItem1 and then rewrite the total row. Two toolbar handlers record the
 * actual payment for the node selected in dgWater or dgProject: they validate the row, update
 * tblNodePay, write an income record through tUtils.Cost_PrjInOut, call PrjMgrChargeJL and reload
 * that grid. The cell-click handlers store the clicked fID in sTitleName and turn the matching pay
 * button on or off from fIsShow.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using IXVANOR.BLL;
using BELVATRA.Common;
using BELVATRA.Model;

namespace IXVANOR.Project
{
    /// <summary>
    /// 节点交款
    /// </summary>
    public partial class frmPayMoney : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The total check runs only when mType is "add"; in any other mode the form closes without
        /// checks.
        /// </summary>
        private void frmPayMoney_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (mType.Equals("add"))
                {
                    decimal mCurrentMoney = 0;
                    // The loop stops before the last row because the add and subtract handlers
                    // keep a running total there; counting it would double the sum.
                    for (int i = 0; i < dgData.Rows.Count - 1; i++)
                    {
                        mCurrentMoney = mCurrentMoney + Utils.StrToDecimal(dgData.Rows[i].Cells["fCurrentMoney"].Value, 0);
                    }
                    // txtMJ holds the amount the nodes must add up to; text that is not a number
                    // counts as 0.
                    decimal mMJ = Utils.ObjToDecimal(txtMJ.Text, 0);
                    // Example: rows of 300 and 200 with txtMJ 600 give mCurrentMoney 500 and m总计
                    // -100.
                    decimal m总计 = mCurrentMoney - mMJ;

                    // Closing goes ahead only when the difference is exactly zero and the sum is
                    // not negative.
                    if (mCurrentMoney < 0 || m总计 != 0)
                    {
                        string m多少了 = "";
                        if (m总计 > 0)
                        {
                            m多少了 = "多出了";
                        }
                        else
                        {
                            m多少了 = "少了";
                            // When the nodes fall short, the difference is worked out again as a
                            // positive number so the message shows its size: in the example, 600 -
                            // 500 = 100.
                            m总计 = mMJ - mCurrentMoney;
                        }

                        tMessage.ShowMsg_Exclamation("保存失败。\r\n节点交款总额不等于" + "工程应交款总额。" + "\r\n" + "你设置的金额" + m多少了 + "“" + m总计 + "”。");

                        // Cancelling the close keeps the form open so the user can correct the
                        // amounts.
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
                // Any exception during the check also keeps the form open.
                e.Cancel = true;
            }
        }

        private void btnADD_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, "请选择您要操作的行。");
                    return;
                }

                // Only negative input is rejected; zero passes and adds nothing.
                if (Utils.ObjToDecimal(textBoxItem1.Text, 0) < 0)
                {
                    tMessage.ShowMsg_Exclamation("请输入大于零的数字。");
                    return;
                }

                if (tMessage.ShowMsg_Question("确定要对节点“" + dgData.CurrentRow.Cells["fNodeName"].Value + "”增加“" + textBoxItem1.Text + "”吗？") == DialogResult.Yes)
                {
                    // Both values fall back to 0 when they can't be parsed, so a blank cell counts
                    // as 0. Example: 150 + 50 gives 200.
                    dgData.CurrentRow.Cells["fCurrentMoney"].Value = Utils.StrToDecimal(dgData.CurrentRow.Cells["fCurrentMoney"].Value, 0) + Utils.StrToDecimal(textBoxItem1.Text, 0);

                    if (mType.Equals("add"))
                    {
                        decimal mCurrentMoney = 0;
                        // In "add" mode the last row is rebuilt from all the rows above it, so the
                        // total on screen matches the sum FormClosing will check.
                        for (int i = 0; i < dgData.Rows.Count - 1; i++)
                        {
                            mCurrentMoney = mCurrentMoney + Utils.StrToDecimal(dgData.Rows[i].Cells["fCurrentMoney"].Value.ToString(), 0);
                        }
                        dgData.Rows[dgData.Rows.Count - 1].Cells["fCurrentMoney"].Value = mCurrentMoney;
                    }

                    // The input is reset once the amount has been applied.
                    textBoxItem1.Text = "0";
                }
            }
            catch
            {
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, "请选择您要操作的行。");
                    return;
                }

                // The threshold here is 1, so amounts below 1, fractions such as 0.5 included, are
                // rejected, while the add button accepts anything from 0 up.
                if (Utils.ObjToDecimal(textBoxItem1.Text, 0) < 1)
                {
                    tMessage.ShowMsg_Exclamation("请输入大于零的数字。");
                    return;
                }
                // A row can't go below zero: a row of 100 with an input of 150 is refused.
                if (Utils.StrToDecimal(dgData.CurrentRow.Cells["fCurrentMoney"].Value, 0) < Utils.StrToDecimal(textBoxItem1.Text, 0))
                {
                    tMessage.ShowMsg_Exclamation("您要减去的值不能大于当前节点的值。");
                    return;
                }

                if (tMessage.ShowMsg_Question("确定要对节点“" + dgData.CurrentRow.Cells["fNodeName"].Value + "”减去“" + textBoxItem1.Text + "”吗？") == DialogResult.Yes)
                {
                    dgData.CurrentRow.Cells["fCurrentMoney"].Value = Utils.StrToDecimal(dgData.CurrentRow.Cells["fCurrentMoney"].Value, 0) - Utils.StrToDecimal(textBoxItem1.Text, 0);

                    if (mType.Equals("add"))
                    {
                        decimal mCurrentMoney = 0;
                        for (int i = 0; i < dgData.Rows.Count - 1; i++)
                        {
                            mCurrentMoney = mCurrentMoney + Utils.StrToDecimal(dgData.Rows[i].Cells["fCurrentMoney"].Value.ToString(), 0);
                        }
                        // The total row is refreshed in the same way as in btnADD_Click.
                        dgData.Rows[dgData.Rows.Count - 1].Cells["fCurrentMoney"].Value = mCurrentMoney;
                    }

                    // Reset to "0.00" here, while the add button resets to "0".
                    textBoxItem1.Text = "0.00";
                }
            }
            catch
            {
            }
        }

        private void tToolBar163_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Moving focus off the grid before the cells are read lets a cell edit still in
                // progress be ended first.
                bar3btnAdd.Focus();
                // If no row is selected, CurrentRow is null and the exception goes to the catch
                // block, which shows the failure message.
                string id = Utils.ObjToStr(dgWater.CurrentRow.Cells["fID"].Value, "");//应收节点ID

                string fShouldPay = Utils.ObjToStr(dgWater.CurrentRow.Cells["fShouldPay"].Value, "");//应收款

                string fRealityPay = Utils.ObjToStr(dgWater.CurrentRow.Cells["fRealityPay"].Value, "");//实际付款
                string fRealityPayTime = Utils.ObjToStr(dgWater.CurrentRow.Cells["fRealityPayTime"].Value, "");//实际付款时间
                string fTxt = Utils.ObjToStr(dgWater.CurrentRow.Cells["fTxt"].Value, "");//备注

                string fIsComplete = Utils.ObjToStr(dgWater.CurrentRow.Cells["fIsComplete"].Value, "");//是否交款

                if (id.Trim() == "" || id.Trim().Length < 1)
                {
                    tMessage.MsgTip(dgWater, "请选择要交款的节点。");
                    return;
                }

                // A paid row is recognised by the text shown in its fIsComplete cell, not by the
                // stored value "1".
                if (fIsComplete.Equals("已交款"))
                {
                    tMessage.ShowMsg_Exclamation("已付款不能再次交款");
                    return;
                }

                tblNodePay model = new tblNodePay();
                // The record is read again from the database; the object made on the line above is
                // replaced.
                model = tdb.bllNodePay.GetModel(id);
                if (Object.ReferenceEquals(model, null) == false && model.fID.Trim() != "")
                {
                    // Single quotes in fPrjID are doubled before the text is joined into the SQL.
                    // Only the first matching quote row is checked. If the project has no such
                    // row, this check is skipped and payment goes on.
                    string strSQL = "select fClientIsPay as 水电确认 from tblPrjQuote where fSyncRecordStatus>=0 and fPrjID='" + (model.fPrjID ?? "").Replace("'", "''") + "' and fQuoteTypeID='item_sd'";
                    DataTable dtSDQR = tdb.dbSQLRemote.Query(strSQL).Tables[0];
                    if (dtSDQR != null && dtSDQR.Rows.Count > 0 && !dtSDQR.Rows[0]["水电确认"].ToString().Equals("1"))
                    {
                        tMessage.ShowMsg_Exclamation("水电预算未完成不能交款");
                        return;
                    }

                    // The raw cell value is checked for null before ToString is called on it.
                    if (dgWater.CurrentRow.Cells["fRealityPay"].Value == null || dgWater.CurrentRow.Cells["fRealityPay"].Value.ToString().Length < 1)
                    {
                        tMessage.MsgTip(dgWater, "请输入实际交款金额。");
                        return;
                    }
                    if (Utils.StrToDecimal(dgWater.CurrentRow.Cells["fRealityPay"].Value, 0) == 0)
                    {
                        tMessage.MsgTip(dgWater, "实际交款金额应不等于0。");
                        return;
                    }
                    if (dgWater.CurrentRow.Cells["fRealityPayTime"].Value == null || dgWater.CurrentRow.Cells["fRealityPayTime"].Value.ToString().Length < 1)
                    {
                        tMessage.MsgTip(dgWater, "请输入实际交款时间。");
                        return;
                    }
                    if (fRealityPayTime.Trim() == "" || fRealityPayTime.Trim().Length < 1)
                    {
                        tMessage.MsgTip(dgWater, "请输入实际交款时间。");
                        return;
                    }

                    // A note is required only when the amount paid differs from the amount due: a
                    // due amount of 1000 with 800 paid needs fTxt, while 1000 paid does not.
                    if (Utils.StrToDecimal(fRealityPay, 0) - Utils.StrToDecimal(fShouldPay, 0) != 0)
                    {
                        if (fTxt.Trim() == "" || fTxt.Trim().Length < 1)
                        {
                            tMessage.MsgTip(dgWater, "请输入该节点的备注。");
                            return;
                        }
                    }

                    model.fRealityPay = Utils.StrToDecimal(fRealityPay, 0);
                    model.fRealityPayTime = Utils.GetStandardDate(fRealityPayTime);
                    model.fTxt = fTxt;
                    // fSurplusMoney is the amount due minus the amount paid, so 1000 - 800 leaves
                    // 200; paying more than is due gives a negative value.
                    model.fSurplusMoney = Utils.StrToDecimal(fShouldPay, 0) - Utils.StrToDecimal(fRealityPay, 0);
                    // fIsComplete "1" marks the node as paid. fIsShow "0" makes the cell-click
                    // handler turn off the pay button for this row.
                    model.fIsComplete = "1";
                    model.fIsShow = "0";

                    //交款更新数据库
                    if (tdb.bllNodePay.Update(model))
                    {
                        #region "更新分摊表"
                        // After the node is saved, the first tblPrjOtherCharge row for the same
                        // project whose fCostTypeID equals the node's fNodeID is marked as paid.
                        // The result of that update is not checked.
                        tblPrjOtherCharge model2 = new tblPrjOtherCharge();
                        string sSQL = "select fID as id from tblPrjOtherCharge where fSyncRecordStatus>=0 and fPrjID='" + (model.fPrjID ?? "").Replace("'", "''") + "' and fCostTypeID='" + (model.fNodeID ?? "").Replace("'", "''") + "'";
                        DataTable dtPay = tdb.dbSQLRemote.Query_dt(sSQL);
                        if (dtPay != null && dtPay.Rows.Count > 0)
                        {
                            model2 = tdb.bllPrjOtherCharge.GetModel(dtPay.Rows[0][0].ToString());
                            model2.fIsPay = "1";
                            tdb.bllPrjOtherCharge.Update(model2);
                        }
                        #endregion

                        #region "产生现金出纳记录"

                        string fClientID = "";
                        string fClientName = "";
                        string mMsg = "";

                        // Client ID and name come from the project record; if there is none, empty
                        // strings are passed on.
                        BELVATRA.Model.tblPrjInfo mpInfo = tdb.bllPrjInfo.GetModel(model.fPrjID);
                        if (!Object.ReferenceEquals(mpInfo, null))
                        {
                            fClientID = mpInfo.fClientID;
                            fClientName = mpInfo.fClientName;
                        }
                        // If writing the income record fails, its message is shown but the node
                        // update is kept, and "交款成功" is still shown afterwards.
                        if (!tUtils.Cost_PrjInOut(model.fPrjID, model.fID, model.fNodeName, fClientID, fClientName,
                            "收入", Utils.StrToDecimal(dgWater.CurrentRow.Cells["fRealityPay"].Value, 0),
                            model.fRealityPayTime, model.fTxt, ref mMsg))
                        {
                            tMessage.ShowMsg_Exclamation(mMsg);
                        }
                        #endregion

                        // PrjMgrChargeJL runs only after tblNodePay.Update has succeeded.
                        tMessage.ShowMsg("交款成功");

                        //产生工程经理 分摊记录
                        PrjMgrChargeJL(model);
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("交款失败");
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("您选择的数据信息有误。");
                    return;
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("交款失败");
            }
            // Early returns inside the try block skip this point, so the grid is reloaded only
            // after an update attempt or an exception. Clearing dtSD first makes LoadSDGrid build
            // the grid from new data.
            dtSD = null;
            LoadSDGrid();
        }
        private void tToolBar163_OnPrintButtonClick(object sender, EventArgs e)
        {
            try
            {
                IXVANOR.Print.frmPrint frm = new IXVANOR.Print.frmPrint();
                // The print dialog takes this grid as its source and uses the form's own title and
                // icon.
                frm.dataGridViewPrint = dgWater;
                frm.PrintTitle = this.Text;
                frm.Icon = this.Icon;
                frm.ShowDialog();
            }
            catch
            {
            }
        }
        private void tToolBar164_OnPrintButtonClick(object sender, EventArgs e)
        {
            try
            {
                IXVANOR.Print.frmPrint frm = new IXVANOR.Print.frmPrint();
                // Same as the dgWater print handler, but the source is dgProject.
                frm.dataGridViewPrint = dgProject;
                frm.PrintTitle = this.Text;
                frm.Icon = this.Icon;
                frm.ShowDialog();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same payment flow as the dgWater handler, but without the quote confirmation check and
        /// without the tblPrjOtherCharge update.
        /// </summary>
        private void tToolBar164_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                bar4btnAdd.Focus();
                string id = Utils.ObjToStr(dgProject.CurrentRow.Cells["fID"].Value, "");//应收节点ID

                string fShouldPay = Utils.ObjToStr(dgProject.CurrentRow.Cells["fShouldPay"].Value, "");//应收款

                string fRealityPay = Utils.ObjToStr(dgProject.CurrentRow.Cells["fRealityPay"].Value, "");//实际付款
                string fRealityPayTime = Utils.ObjToStr(dgProject.CurrentRow.Cells["fRealityPayTime"].Value, "");//实际付款时间
                string fTxt = Utils.ObjToStr(dgProject.CurrentRow.Cells["fTxt"].Value, "");//备注

                string fIsComplete = Utils.ObjToStr(dgProject.CurrentRow.Cells["fIsComplete"].Value, "");//是否交款

                if (id.Trim() == "" || id.Trim().Length < 1)
                {
                    tMessage.MsgTip(dgProject, "请选择要交款的节点。");
                    return;
                }

                if (fIsComplete.Equals("已交款"))
                {
                    tMessage.ShowMsg_Exclamation("已付款不能再次交款");
                    return;
                }

                tblNodePay model = new tblNodePay();
                model = tdb.bllNodePay.GetModel(id);
                if (Object.ReferenceEquals(model, null) == false && model.fID.Trim() != "")
                {
                    if (dgProject.CurrentRow.Cells["fRealityPay"].Value == null || dgProject.CurrentRow.Cells["fRealityPay"].Value.ToString().Length < 1)
                    {
                        tMessage.MsgTip(dgProject, "请输入实际交款金额。");
                        return;
                    }
                    if (Utils.StrToDecimal(dgProject.CurrentRow.Cells["fRealityPay"].Value, 0) == 0)
                    {
                        tMessage.MsgTip(dgProject, "实际交款金额应不等于0。");
                        return;
                    }
                    // Only the text form of the payment time is checked here; the dgWater handler
                    // also checks the raw cell value.
                    if (fRealityPayTime.Trim() == "" || fRealityPayTime.Trim().Length < 1)
                    {
                        tMessage.MsgTip(dgProject, "请输入实际交款时间。");
                        return;
                    }

                    if (Utils.StrToDecimal(fRealityPay, 0) - Utils.StrToDecimal(fShouldPay, 0) != 0)
                    {
                        if (fTxt.Trim() == "" || fTxt.Trim().Length < 1)
                        {
                            tMessage.MsgTip(dgProject, "请输入该节点的备注。");
                            return;
                        }
                    }

                    model.fRealityPay = Utils.StrToDecimal(fRealityPay, 0);
                    model.fRealityPayTime = Utils.GetStandardDate(fRealityPayTime);
                    model.fTxt = fTxt;
                    // fSurplusMoney is worked out the same way as in the dgWater handler: due
                    // minus paid.
                    model.fSurplusMoney = Utils.StrToDecimal(fShouldPay, 0) - Utils.StrToDecimal(fRealityPay, 0);
                    model.fIsComplete = "1";
                    model.fIsShow = "0";

                    //交款更新数据库
                    if (tdb.bllNodePay.Update(model))
                    {
                        #region "产生现金出纳记录"

                        string fClientID = "";
                        string fClientName = "";
                        string mMsg = "";

                        BELVATRA.Model.tblPrjInfo mpInfo = tdb.bllPrjInfo.GetModel(model.fPrjID);
                        if (!Object.ReferenceEquals(mpInfo, null))
                        {
                            fClientID = mpInfo.fClientID;
                            fClientName = mpInfo.fClientName;
                        }
                        // Failure to write the income record is shown but does not undo the node
                        // update.
                        if (!tUtils.Cost_PrjInOut(model.fPrjID, model.fID, model.fNodeName, fClientID, fClientName,
                            "收入", Utils.StrToDecimal(dgProject.CurrentRow.Cells["fRealityPay"].Value, 0),
                            model.fRealityPayTime, model.fTxt, ref mMsg))
                        {
                            tMessage.ShowMsg_Exclamation(mMsg);
                        }
                        #endregion

                        tMessage.ShowMsg("交款成功");

                        //产生工程经理 分摊记录
                        PrjMgrChargeJL(model);
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("交款失败");
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("您选择的数据信息有误。");
                    return;
                }

            }
            catch
            {
                tMessage.ShowMsg_Exclamation("交款失败");
            }
            // As in the dgWater handler, clearing dtPrj makes LoadProjectGrid read fresh data, and
            // early returns skip this reload.
            dtPrj = null;
            LoadProjectGrid();
        }
        private void dgWater_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgWater.CurrentRow != null)
            {
                // sTitleName keeps the fID of the row clicked last.
                sTitleName = dgWater.CurrentRow.Cells["fID"].Value.ToString();
                // Rows saved by the pay handler have fIsShow "0", so bar3btnAdd is turned off for
                // them and on for the rest.
                if (dgWater.CurrentRow.Cells["fIsShow"].Value.ToString().Equals("0"))
                {
                    bar3btnAdd.Enabled = false;
                }
                else
                {
                    bar3btnAdd.Enabled = true;
                }
            }
        }
        private void dgProject_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgProject.CurrentRow != null)
            {
                sTitleName = dgProject.CurrentRow.Cells["fID"].Value.ToString();
                // Same rule as for dgWater, applied to bar4btnAdd.
                if (dgProject.CurrentRow.Cells["fIsShow"].Value.ToString().Equals("0"))
                {
                    bar4btnAdd.Enabled = false;
                }
                else
                {
                    bar4btnAdd.Enabled = true;
                }
            }
        }
    }
}
