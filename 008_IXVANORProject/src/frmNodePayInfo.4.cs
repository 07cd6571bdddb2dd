/*
 * Handles the toolbar actions of a payment-node grid for one project: save, delete, and four
 * workflow steps for the node in the current row. In "add" mode, saving turns every node row into
 * an insert or update and runs them together through ExecuteSqlTran. In the other modes it edits
 * only the current row's tblNodePay model, choosing fields by strWfOper ("check", "plane",
 * "pass"). Each workflow button first asks CheckNodeShouldPay whether earlier nodes have reached
 * stage code n, then calls TaskPass and writes fIsComplete as n+1; for example, the edit button
 * checks "0" and writes '1', and the confirm button checks "3" and writes '4'. The check, confirm
 * and pass buttons also call the save handler with null arguments and go on only if it leaves the
 * shared IsRight flag true.
 */
using System;
using System.Windows.Forms;
using IXVANOR.BLL;
using BELVATRA.Model;
using BELVATRA.Common;

namespace IXVANOR.Project
{
    public partial class frmNodePayInfo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 保存按钮
        /// </summary>       
        private void tToolBar161_OnSaveButtonClick(object sender, EventArgs e)
        {
            // Any exception thrown inside the handler shows a generic save failure, clears IsRight
            // and returns before the grid reloads.
            try
            {
                tToolBar161.Focus();
                string strSQLUpdate = "";
                System.Collections.Generic.List<string> lstSql = new System.Collections.Generic.List<string>();
                // IsRight starts false, so every early return below reports failure to the buttons
                // that call this handler. This includes the returns that do not set it again. Only
                // the two success paths set it to true.
                IsRight = false;
                //新增
                if (strWfOper.Equals("add"))
                {

                    ///更改节点付款总额和发包价的相等性
                    decimal nSumMoney = 0;
                    decimal nFBPrice = 0;
                    decimal nResult = 0;
                    // The last grid row is read as the total of the node payments, and the row
                    // loop below leaves it out. With three nodes plus that row, Rows.Count is 4,
                    // the total comes from index 3, and the loop covers indexes 0 to 2.
                    nSumMoney = Utils.StrToDecimal(this.dgData.Rows[this.dgData.Rows.Count - 1].Cells["fCurrentMoney"].Value, 0);
                    nFBPrice = Utils.StrToDecimal(this.dobFB.Text, 0);
                    strSQLUpdate = "";
                    // The difference is positive when the nodes add up to more than the contract
                    // price. For example, a total of 10000 against 9500 gives 500, which is shown
                    // as an excess. A total of 9000 gives -1000; the else branch turns it into
                    // 1000 and shows it as a shortfall.
                    nResult = nSumMoney - nFBPrice;
                    // A negative total asks the question even when it equals the price. A
                    // matching, non-negative total skips the prompt and leaves the price
                    // unchanged.
                    if (nSumMoney < 0 || nResult != 0)
                    {
                        string strResult = "";
                        if (nResult > 0)
                        {
                            strResult = "多出了";
                        }
                        else
                        {
                            // This sign flip only makes the shown amount positive; the update
                            // below still writes nSumMoney.
                            strResult = "少了";
                            nResult = nFBPrice - nSumMoney;
                        }
                        // Answering anything but Yes ends the save before any SQL runs, so the
                        // price and every node row stay unchanged.
                        if (tMessage.ShowMsg_Question("节点付款总额不等于发包价 " + strResult + "“" + nResult + "”，是否确认更改发包价？") != DialogResult.Yes)
                        {
                            //如果不匹配，用户认为有问题

                            this.IsRight = false;
                            return;
                        }
                        else
                        {
                            //如果不匹配， 用户认为没问题，继续更新发包价

                            strSQLUpdate = "update tblPrjQuote set fFBPrice='" + nSumMoney + "' where fPrjID='"
                                + ToSqlText(strprjID) + "' and fQuoteTypeID='item' and fSyncRecordStatus>=0";
                            // The price update goes into the same batch as the node rows, so it is
                            // applied only if the whole transaction succeeds.
                            lstSql.Add(strSQLUpdate);
                        }

                    }

                    // Index of the grid row being turned into SQL.
                    int cunt = 0;
                    // Rows.Count - 1 leaves out the total row read above.
                    for (cunt = 0; cunt < this.dgData.Rows.Count - 1; cunt++)
                    {
                        strSQLUpdate = "";


                        // Validation stops at the first bad row. Because the SQL only runs after
                        // the loop, a rejected row means nothing from the batch is executed.
                        if (this.dgData.Rows[cunt].Cells["fCurrentMoney"].Value == null || this.dgData.Rows[cunt].Cells["fCurrentMoney"].Value.ToString().Length < 1)
                        {
                            tMessage.MsgTip(this.dgData, "请输入本次付款金额。");
                            this.IsRight = false;
                            return;
                        }
                        if (Utils.StrToDecimal(this.dgData.Rows[cunt].Cells["fCurrentMoney"].Value, 0) <= 0)
                        {
                            tMessage.MsgTip(this.dgData, "本次付款金额应大于0。");
                            this.IsRight = false;
                            return;
                        }
                        if (this.dgData.Rows[cunt].Cells["fSort"].Value == null || this.dgData.Rows[cunt].Cells["fSort"].Value.ToString().Length < 1)
                        {
                            tMessage.MsgTip(this.dgData, "请输入排序号");
                            this.IsRight = false;
                            return;
                        }
                        // A non-empty fID that already exists in tblnodepay produces an update. An
                        // empty or unknown fID produces an insert that uses the grid's own fID
                        // value.
                        string strAllowentrancyCount = this.dgData.Rows[cunt].Cells["fID"].Value.ToString();
                        if (strAllowentrancyCount != "" && tdb.bllNodePay.Exists(strAllowentrancyCount))
                        {
                            //如果是显示
                            if (this.dgData.Rows[cunt].Cells["fIsShow"].Value.Equals("1"))
                            {
                                // Only rows whose fIsShow is "1" get an update. An existing row
                                // with any other fIsShow leaves strSQLUpdate empty and is skipped
                                // when the batch is built.
                                if (Utils.StrToDecimal(this.dgData.Rows[cunt].Cells["fOtherMoney"].Value, 0) != 0)
                                {
                                    // The amount due adds the extra money to this payment. For
                                    // example, 3000 plus 200 writes 3200 to both fShouldPay and
                                    // fSurplusMoney, while fCurrentMoney keeps 3000.
                                    decimal nShouldPay = Utils.StrToDecimal(this.dgData.Rows[cunt].Cells["fCurrentMoney"].Value, 0)
                                        + Utils.StrToDecimal(this.dgData.Rows[cunt].Cells["fOtherMoney"].Value, 0);
                                    strSQLUpdate = "update tblnodepay set fShouldPay=" + nShouldPay
                                         + ",fCurrentMoney='" + ToSqlText(this.dgData.Rows[cunt].Cells["fCurrentMoney"].Value) + "'"
                                        + ",fSurplusMoney=" + nShouldPay
                                       + ",fsort='" + ToSqlText(this.dgData.Rows[cunt].Cells["fSort"].Value) + "'"
                                        + ",fShouldPayTime='" + Utils.GetStandardDate(this.dgData.Rows[cunt].Cells["fShouldPayTime"].Value.ToString())
                                         + "',ftxt='" + ToSqlText(this.dgData.Rows[cunt].Cells["fTxt"].Value)
                                        + "',fSyncLastModifyDate='" + Utils.GetDateTimeF()
                                        + "' where fid = '" + ToSqlText(this.dgData.Rows[cunt].Cells["fID"].Value) + "'";
                                }
                                else
                                {
                                    // With no extra money, the due, current and remaining amounts
                                    // are all written from the same fCurrentMoney cell text.
                                    strSQLUpdate = "update tblnodepay set fShouldPay='" + ToSqlText(this.dgData.Rows[cunt].Cells["fCurrentMoney"].Value) + "'"
                                        + ",fCurrentMoney='" + ToSqlText(this.dgData.Rows[cunt].Cells["fCurrentMoney"].Value) + "'"
                                        + ",fSurplusMoney='" + ToSqlText(this.dgData.Rows[cunt].Cells["fCurrentMoney"].Value) + "'"
                                        + ",fsort='" + ToSqlText(this.dgData.Rows[cunt].Cells["fSort"].Value) + "'"
                                        + ",fShouldPayTime='" + Utils.GetStandardDate(this.dgData.Rows[cunt].Cells["fShouldPayTime"].Value.ToString())
                                        + "',ftxt='" + ToSqlText(this.dgData.Rows[cunt].Cells["fTxt"].Value)
                                        + "',fSyncLastModifyDate='" + Utils.GetDateTimeF()
                                        + "' where fid = '" + ToSqlText(this.dgData.Rows[cunt].Cells["fID"].Value) + "'";
                                }
                            }
                        }
                        else
                        {
                            // New rows also get fShouldPay as current plus extra money, but
                            // fSurplusMoney and fRealityPay are copied from the grid cells as they
                            // stand.
                            decimal nShouldPay = Utils.StrToDecimal(this.dgData.Rows[cunt].Cells["fCurrentMoney"].Value, 0)
                                + Utils.StrToDecimal(this.dgData.Rows[cunt].Cells["fOtherMoney"].Value, 0);
                            // The check and completion flags are inserted as 0, fIsUpdate as 1 and
                            // fSyncRecordStatus as 1. The writer fields come from the logged-in
                            // user, and the write time is the current time.
                            strSQLUpdate = @"insert into tblnodepay ([fID]
           ,[fPrjID]
           
           ,[fNodeID]
           ,[fNodeName]
           ,[fAllPrjMoney]
           ,[fLastMoney]
           ,[fCurrentMoney]
           ,[fOtherMoney]
          
           ,[fShouldPay]
           ,[fRealityPay]
           ,[fSurplusMoney]
           ,[fShouldPayTime]
           ,[fRealityPayTime]
           ,[fNodeFormula]
           ,[fNodeFormulaText]
         
           ,[fIsCheck]
   
           ,[fIsComplete]
           ,[fIsShow]
           ,[fTxt]
           ,[fWriteUserID]
           ,[fWriteUserName]
           ,[fWriteTime]
           ,[fIsUpdate]
           ,[fSort]
           ,[fSyncLastModifyDate]
           ,[fSyncRecordStatus])
     VALUES  ('" + ToSqlText(this.dgData.Rows[cunt].Cells["fID"].Value) + "','" + ToSqlText(this.dgData.Rows[cunt].Cells["fPrjID"].Value) + "','"
                + ToSqlText(this.dgData.Rows[cunt].Cells["fNodeID"].Value) + "','" + ToSqlText(this.dgData.Rows[cunt].Cells["fNodeName"].Value) + "','"
                + ToSqlText(this.dgData.Rows[cunt].Cells["fAllPrjMoney"].Value) + "','" + ToSqlText(this.dgData.Rows[cunt].Cells["fLastMoney"].Value) + "','"
                + ToSqlText(this.dgData.Rows[cunt].Cells["fCurrentMoney"].Value) + "','" + ToSqlText(this.dgData.Rows[cunt].Cells["fOtherMoney"].Value) + "','"
                + nShouldPay + "','" + ToSqlText(this.dgData.Rows[cunt].Cells["fRealityPay"].Value) + "','"
                + ToSqlText(this.dgData.Rows[cunt].Cells["fSurplusMoney"].Value) + "','" + ToSqlText(this.dgData.Rows[cunt].Cells["fShouldPayTime"].Value) + "','"
                + ToSqlText(this.dgData.Rows[cunt].Cells["fRealityPayTime"].Value) + "','" + ToSqlText(this.dgData.Rows[cunt].Cells["fNodeFormula"].Value) + "','"
                + ToSqlText(this.dgData.Rows[cunt].Cells["fNodeFormulaText"].Value) + "','" + 0 + "','"
                + 0 + "','" + ToSqlText(this.dgData.Rows[cunt].Cells["fIsShow"].Value)
                + "','" + ToSqlText(this.dgData.Rows[cunt].Cells["fTxt"].Value)
                + "','" + ToSqlText(loginInfo.loginUserInfo.fUserID) + "','" + ToSqlText(loginInfo.loginUserInfo.fUserName)
                + "','" + Utils.GetStandardDateTime(DateTime.Now.ToString()) + "','" + 1
                + "','" + ToSqlText(this.dgData.Rows[cunt].Cells["fSort"].Value)
                + "','" + Utils.GetDateTimeF() + "',1)";
                        }

                        // Rows that produced no statement, such as existing rows not marked for
                        // display, add nothing to the batch.
                        if (strSQLUpdate.Length > 0)
                        {
                            lstSql.Add(strSQLUpdate);
                        }
                    }

                    // The whole batch runs as one transaction, and a result below 1 is treated as
                    // failure.
                    if (tdb.dbSQLRemote.ExecuteSqlTran(lstSql) < 1)
                    {
                        tMessage.ShowMsg_Exclamation("保存失败。");
                        // This pass covers every row, including the last one. For each fID not
                        // found in tblnodepay, it calls bllTask.Delete with that ID.
                        for (int i = 0; i < dgData.Rows.Count; i++)
                        {

                            if (!tdb.bllNodePay.Exists(this.dgData.Rows[i].Cells["fID"].Value.ToString()))
                            {
                                tdb.bllTask.Delete(this.dgData.Rows[i].Cells["fID"].Value.ToString());
                            }
                        }
                        this.IsRight = false;
                        return;
                    }
                    else
                    {
                        // Other buttons call this handler with a null e, so the success message is
                        // held back there and they show their own prompts.
                        if (e != null)
                        {
                            tMessage.ShowMsg("保存成功。");
                        }
                    }
                    // This is reached only after a successful transaction, so the workflow buttons
                    // can go on.
                    this.IsRight = true;


                }
                else
                {
                    //编辑
                    if (this.dgData.CurrentRow == null)
                    {
                        // The edit modes work on the current row only, so nothing can be saved
                        // without a selected row.
                        tMessage.ShowMsg_Exclamation("请选择要修改的付款节点。");
                        this.dgData.Focus();
                        this.IsRight = false;
                        return;
                    }

                    string id = this.dgData.CurrentRow.Cells["fID"].Value.ToString();

                    double fShouldPay = Utils.StrToDobule(this.dgData.CurrentRow.Cells["fMoney"].Value, 0); ;
                    string fIsShow = this.dgData.CurrentRow.Cells["fIsShow"].Value.ToString();
                    // An fIsShow of "0" marks a node as paid. The "pass" branch below sets it, so
                    // once paid a node can no longer be edited here.
                    if (fIsShow != null && fIsShow.Equals("0"))
                    {
                        tMessage.ShowMsg_Exclamation("该节点已完成付款不能再修改。");
                        this.dgData.Focus();
                        this.IsRight = false;
                        return;
                    }

                    // The model is loaded before the mode branches change it. Nothing reaches the
                    // database until Update is called at the end.
                    tblNodePay nodePayModel = tdb.bllNodePay.GetModel(id);
                    //审核
                    if (strWfOper.Equals("check"))
                    {
                        // Only the display text "否" maps to "0"; any other cell text, including an
                        // empty one, becomes "1".
                        nodePayModel.fIsSign = this.dgData.CurrentRow.Cells["fIsSign"].Value.ToString().Equals("否") ? "0" : "1";
                        nodePayModel.fIsAgreePay = this.dgData.CurrentRow.Cells["fIsAgreePay"].Value.ToString().Equals("否") ? "0" : "1";
                    }
                    //提付
                    else if (strWfOper.Equals("plane"))
                    {
                        // Plan mode needs a positive actual payment and a due date before it
                        // copies the amounts onto the model.
                        if (this.dgData.CurrentRow.Cells["fRealityPay"].Value == null || this.dgData.CurrentRow.Cells["fRealityPay"].Value.ToString().Length < 1)
                        {
                            tMessage.MsgTip(this.dgData, "请输入实际付款金额。");
                            this.IsRight = false;
                            return;
                        }
                        if (Utils.StrToDecimal(this.dgData.CurrentRow.Cells["fRealityPay"].Value, 0) <= 0)
                        {
                            tMessage.MsgTip(this.dgData, "实际付款金额应大于0。");
                            this.IsRight = false;
                            return;
                        }

                        #region 验证应付款时间的变更
                        // Unlike the other checks, this return does not set IsRight again; it is
                        // still false from the start of the handler.
                        if (this.dgData.CurrentRow.Cells["fShouldPayTime"].Value == null || this.dgData.CurrentRow.Cells["fShouldPayTime"].Value.ToString().Length < 1)
                        {
                            tMessage.MsgTip(this.dgData, "请输入应付款时间。");
                            return;
                        }
                        DateTime dtLast = new DateTime();
                        DateTime dtCurrent = new DateTime();
                        if (cunt > 0)
                        {
                            // The current due date is compared with the due date in the row before
                            // index cunt. A previous row whose date cannot be converted gets a
                            // message asking to handle that node first.
                            dtCurrent = Convert.ToDateTime(Utils.GetStandardDate(this.dgData.CurrentRow.Cells["fShouldPayTime"].Value.ToString()));
                            try
                            {
                                dtLast = Convert.ToDateTime(Utils.GetStandardDate(this.dgData.Rows[cunt - 1].Cells["fShouldPayTime"].Value.ToString()));
                            }
                            catch
                            {
                                tMessage.ShowMsg_Exclamation("请先操作前一个付款节点。");
                                return;
                            }

                            // Equal dates pass; only a due date earlier than the previous one is
                            // rejected.
                            if (dtCurrent < dtLast)
                            {
                                tMessage.ShowMsg_Exclamation("本次应付款时间不能小于上次应付款时间。");
                                return;
                            }
                        }
                        #endregion
                        nodePayModel.fShouldPayTime = Utils.GetStandardDate(this.dgData.CurrentRow.Cells["fShouldPayTime"].Value.ToString());
                        nodePayModel.fShouldPay = Utils.StrToDecimal(this.dgData.CurrentRow.Cells["fShouldPay"].Value, 0);
                        nodePayModel.fOtherMoney = Utils.StrToDecimal(this.dgData.CurrentRow.Cells["fOtherMoney"].Value, 0);
                        nodePayModel.fRealityPay = Utils.StrToDecimal(this.dgData.CurrentRow.Cells["fRealityPay"].Value, 0);
                        // The remaining balance is due minus actually paid. For example, 5000 due
                        // with 3000 paid stores 2000.
                        nodePayModel.fSurplusMoney = nodePayModel.fShouldPay - nodePayModel.fRealityPay;
                    }
                    //付款
                    else if (strWfOper.Equals("pass"))
                    {
                        if (this.dgData.CurrentRow.Cells["fRealityPayTime"].Value == null || this.dgData.CurrentRow.Cells["fRealityPayTime"].Value.ToString().Length < 1)
                        {
                            tMessage.MsgTip(this.dgData, "请输入实际付款时间。");
                            this.IsRight = false;
                            return;
                        }
                        string strTempNodePayID = this.dgData.CurrentRow.Cells["fID"].Value.ToString();
                        string strTempProjectID = this.dgData.CurrentRow.Cells["fPrjID"].Value.ToString();
                        // Stage code "3" is the same one the confirm button checks, so payment
                        // needs the earlier nodes to have reached that stage.
                        if (!tdb.bllNodePayMgr.CheckNodeShouldPay(strTempProjectID, strTempNodePayID, "3", "0"))
                        {
                            tMessage.ShowMsg_Exclamation("该付款节点前还有节点未付款，不能进行付款。");
                            return;
                        }
                        nodePayModel.fRealityPayTime = Utils.GetStandardDate(this.dgData.CurrentRow.Cells["fRealityPayTime"].Value.ToString());
                        // fIsShow is set to "0" before the signature and consent checks. It is
                        // only saved by Update, so a failed check below returns before it is
                        // stored.
                        nodePayModel.fIsShow = "0";

                        // The signature flag comes from the stored model, the one saved in check
                        // mode, not from the grid text.
                        if (nodePayModel.fIsSign.Equals("0"))
                        {
                            tMessage.ShowMsg_Exclamation("客户未签字不能付款！");
                            this.IsRight = false;
                            return;
                        }
                        if (nodePayModel.fIsAgreePay.Equals("0"))
                        {
                            tMessage.ShowMsg_Exclamation("客户未同意付款不能付款！");
                            this.IsRight = false;
                            return;
                        }
                    }

                    // When the model is null, IsRight stays false and the handler falls through to
                    // reload the grid.
                    if (nodePayModel == null)
                    {
                        tMessage.ShowMsg_Exclamation("参数错误，请重新选择要修改的进度内容。");
                        this.IsRight = false;
                    }
                    else
                    {
                        // Answering No leaves IsRight false, so calling buttons stop. The grid is
                        // still reloaded, because this path does not return.
                        if (tMessage.ShowMsg_Question("确定要修改该付款节点的信息吗？") == DialogResult.Yes)
                        {
                            tdb.bllNodePay.Update(nodePayModel);
                            this.IsRight = true;
                        }
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("保存失败！");
                this.IsRight = false;
                return;
            }
            //显示给UI
            dt = null;
            // dt is cleared before LoadGrid on every path that reaches the end of the handler,
            // including a declined confirmation or a null model.
            LoadGrid();
        }

        /// <summary>
        /// 删除按钮
        /// </summary>       
        private void tToolBar161_OnDelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // A row without an fID cannot be deleted; the user is asked to pick one.
                if (this.dgData.CurrentRow.Cells["fID"].Value == null || this.dgData.CurrentRow.Cells["fID"].Value.ToString().Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("请选择要删除的付款节点。");
                    this.dgData.Focus();
                    return;
                }
                // The selected ID is kept in txtID and used for both the existence check and the
                // delete.
                this.txtID.Text = this.dgData.CurrentRow.Cells["fID"].Value.ToString();
                string fIsShow = this.dgData.CurrentRow.Cells["fIsShow"].Value.ToString();
                // Paid nodes, marked by fIsShow "0", are protected from deletion just as they are
                // from editing.
                if (fIsShow != null && fIsShow.Equals("0"))
                {
                    tMessage.ShowMsg_Exclamation("该节点已完成付款不能删除。");
                    this.dgData.Focus();
                    return;
                }
                if (tMessage.ShowMsg_Question("确定要删除该付款节点吗？") == DialogResult.Yes)
                {
                    // Saved rows are removed from tblnodepay as well as from dt. Rows not yet
                    // saved are only taken out of dt, at the grid's current row index.
                    if (tdb.bllNodePay.Exists(this.txtID.Text))
                    {
                        tdb.bllNodePay.Delete(this.txtID.Text);
                        dt.Rows.RemoveAt(this.dgData.CurrentRow.Index);
                    }
                    else
                    {
                        dt.Rows.RemoveAt(this.dgData.CurrentRow.Index);
                    }
                    // The grid is rebuilt from dt after the row is removed.
                    LoadGrid();
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("删除失败！");
            }
        }

        /// <summary>
        /// 编辑按钮
        /// </summary>        
        private void tToolBar161_OnEditButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The focus moves to the toolbar before the current row's cells are read, as the
                // save handler also does.
                tToolBar161.Focus();
                string strWfInstanceID = this.dgData.CurrentRow.Cells["fID"].Value.ToString();
                string strBusRecordPK = this.dgData.CurrentRow.Cells["fNodeID"].Value.ToString();
                string strTempProjectID = this.dgData.CurrentRow.Cells["fPrjID"].Value.ToString();
                // The stage check and TaskPass both use the row's fID as the workflow instance ID.
                if (strWfInstanceID != null && strWfInstanceID.Length > 0)
                {
                    // Filled by reference by TaskPass.
                    string strVerifyMess = "";
                    /* 判断上一节点步骤到什么步骤。 检查传递过来的参数与数据库中的参数不同，则输出提示*/

                    if (!tdb.bllNodePayMgr.CheckNodeShouldPay(strTempProjectID, strWfInstanceID, "0", "0"))
                    {
                        // Stage code "0" must be met by earlier nodes before this node can be
                        // submitted for payment. This button does not run the save handler.
                        tMessage.ShowMsg_Exclamation("该付款节点前还有节点未完成交款，不能进行提付。");
                        return;
                    }

                    if (tMessage.ShowMsg_Question("确认提付吗？") == DialogResult.Yes)
                    {
                        // fIsComplete is set to '1' only when TaskPass returns true. A false
                        // result shows no message and leaves the row unchanged.
                        if (tdb.bllWF.TaskPass(this.strWfName, strWfInstanceID, this.strCurrentStep, "提付", loginInfo.loginUserInfo, null, ref strVerifyMess))
                        {
                            tMessage.ShowMsg("提付完成。");
                            string sql = "";
                            // ToSqlText doubles any single quote in the ID so the literal stays
                            // closed.
                            sql = "update tblnodepay set fIsComplete='1',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fid ='" + ToSqlText(strWfInstanceID) + "'";
                            tdb.dbSQLRemote.ExecuteSql(sql);
                            LoadGrid();
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要提付的付款节点。");
                    return;
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("提付失败！");
            }
        }

        /// <summary>
        /// 确定按钮
        /// </summary>        
        private void tToolBar161_OnCheckButtonClick(object sender, EventArgs e)
        {
            try
            {
                tToolBar161.Focus();
                // A null CurrentRow or a null cell throws here and ends in the catch that reports
                // the check as failed.
                string strWfInstanceID = this.dgData.CurrentRow.Cells["fID"].Value.ToString();
                string strBusRecordPK = this.dgData.CurrentRow.Cells["fNodeID"].Value.ToString();
                string strTempProjectID = this.dgData.CurrentRow.Cells["fPrjID"].Value.ToString();
                // These are the grid's display texts, compared below against "否".
                string strIsQue = this.dgData.CurrentRow.Cells["fIsSign"].Value.ToString();
                string strIsAgreePay = this.dgData.CurrentRow.Cells["fIsAgreePay"].Value.ToString();
                if (strWfInstanceID != null && strWfInstanceID.Length > 0)
                {
                    string strVerifyMess = "";
                    // Stage code "2" must be met by earlier nodes before this node can be checked.
                    if (!tdb.bllNodePayMgr.CheckNodeShouldPay(strTempProjectID, strWfInstanceID, "2", "0"))
                    {
                        tMessage.ShowMsg_Exclamation("该付款节点前还有节点未处理，不能进行审核。");
                        return;
                    }
                    #region 验证客户是否签字
                    // Both customer checks run before any save, so a refusal changes nothing in
                    // the database.
                    if (strIsQue.Equals("否"))
                    {
                        tMessage.ShowMsg_Exclamation("客户未签字，不能提付。");
                        return;
                    }
                    #endregion
                    #region 验证客户是否同意付款
                    if (strIsAgreePay.Equals("否"))
                    {
                        tMessage.ShowMsg_Exclamation("客户未付款，不能提付。");
                        return;
                    }
                    #endregion
                    // A null e keeps the save handler quiet about success. In check mode it writes
                    // the signature and consent flags of the current row.
                    tToolBar161_OnSaveButtonClick(null, null);

                    // A failed or declined save leaves IsRight false and ends the check here.
                    if (!IsRight)
                    {
                        return;
                    }
                    if (tMessage.ShowMsg_Question("确认审核通过？") == DialogResult.Yes)
                    {
                        if (tdb.bllWF.TaskPass(this.strWfName, strWfInstanceID, this.strCurrentStep, "审核通过", loginInfo.loginUserInfo, null, ref strVerifyMess))
                        {
                            tMessage.ShowMsg("审核通过。");
                            string sql = "";
                            // A passed check marks the node's stage as '3'.
                            sql = "update tblnodepay set fIsComplete='3',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fid ='" + ToSqlText(strWfInstanceID) + "'";
                            tdb.dbSQLRemote.ExecuteSql(sql);
                            LoadGrid();
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要审核的付款节点。");
                    return;
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("审核失败！");
            }
        }

        /// <summary>
        /// 完成按钮
        /// </summary>
        private void tToolBar161_OnStorageOutButtonClick(object sender, EventArgs e)
        {
            try
            {
                string strWfInstanceID = this.dgData.CurrentRow.Cells["fID"].Value.ToString();
                string strBusRecordPK = this.dgData.CurrentRow.Cells["fNodeID"].Value.ToString();
                string strTempProjectID = this.dgData.CurrentRow.Cells["fPrjID"].Value.ToString();
                if (strWfInstanceID != null && strWfInstanceID.Length > 0)
                {
                    string strVerifyMess = "";
                    // Stage code "3" must be met by earlier nodes before the final confirmation.
                    if (!tdb.bllNodePayMgr.CheckNodeShouldPay(strTempProjectID, strWfInstanceID, "3", "0"))
                    {
                        tMessage.ShowMsg_Exclamation("该付款节点前还有节点未处理，不能进行确认。");
                        return;
                    }

                    // The current row is saved first, and confirmation goes on only if that save
                    // set IsRight.
                    tToolBar161_OnSaveButtonClick(null, null);

                    if (IsRight == false)
                    {
                        return;
                    }
                    if (tMessage.ShowMsg_Question("确定要确认该付款节点吗？") == DialogResult.Yes)
                    {
                        if (tdb.bllWF.TaskPass(this.strWfName, strWfInstanceID, this.strCurrentStep, "确认", loginInfo.loginUserInfo, null, ref strVerifyMess))
                        {
                            tMessage.ShowMsg("确认成功。");
                            string sql = "";
                            // A confirmed node is marked with stage '4', the highest value this
                            // form writes.
                            sql = "update tblnodepay set fIsComplete='4',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fid ='" + ToSqlText(strWfInstanceID) + "'";
                            tdb.dbSQLRemote.ExecuteSql(sql);
                            LoadGrid();
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要确认的付款节点");
                    return;
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("确认失败！");
            }
        }
        /// <summary>
        /// 通过按钮
        /// </summary>        
        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                string strWfInstanceID = this.dgData.CurrentRow.Cells["fID"].Value.ToString();
                string strBusRecordPK = this.dgData.CurrentRow.Cells["fNodeID"].Value.ToString();
                string strTempProjectID = this.dgData.CurrentRow.Cells["fPrjID"].Value.ToString();
                if (strWfInstanceID != null && strWfInstanceID.Length > 0)
                {
                    string strVerifyMess = "";
                    // Rows.Count - 2 is the last node row, the one before the total row. For
                    // example, with five grid rows, only index 3 triggers this check. It asks when
                    // that node's due and paid amounts differ when read as doubles.
                    if (this.dgData.CurrentRow.Index == this.dgData.Rows.Count - 2 && Utils.ObjToDouble(this.dgData.CurrentRow.Cells["fShouldPay"].Value, 0)
                        != Utils.ObjToDouble(this.dgData.CurrentRow.Cells["fRealityPay"].Value, 0))
                    {
                        // Only an explicit No stops here; any other answer continues to the stage
                        // check.
                        if (tMessage.ShowMsg_Question("最后一次交款的余额不等于0，确定要提交审核？") == DialogResult.No)
                        {

                            return;
                        }
                    }
                    // Stage code "1" must be met by earlier nodes before this node can be sent for
                    // review.
                    if (!tdb.bllNodePayMgr.CheckNodeShouldPay(strTempProjectID, strWfInstanceID, "1", "0"))
                    {
                        tMessage.ShowMsg_Exclamation("该付款节点前还有节点未交款，不能提付审核。");
                        return;
                    }
                    // As with check and confirm, the save runs first, and a false IsRight ends the
                    // action before the workflow step.
                    tToolBar161_OnSaveButtonClick(null, null);
                    if (IsRight == false)
                    {
                        return;
                    }
                    if (tMessage.ShowMsg_Question("确认提交审核吗？") == DialogResult.Yes)
                    {
                        if (tdb.bllWF.TaskPass(this.strWfName, strWfInstanceID, this.strCurrentStep, "提付审核", loginInfo.loginUserInfo, null, ref strVerifyMess))
                        {
                            tMessage.ShowMsg("提交审核成功。");
                            string sql = "";
                            // Sending for review marks the node's stage as '2'.
                            sql = "update tblnodepay set fIsComplete='2',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fid ='" + ToSqlText(strWfInstanceID) + "'";
                            tdb.dbSQLRemote.ExecuteSql(sql);
                            LoadGrid();
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要提付审核的付款节点");
                    return;
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("提付审核失败！");
            }

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string ToSqlText(object value)
        {
            // A null value becomes an empty string, and each single quote is doubled; for example,
            // it's becomes it''s. The result is meant to go inside a quoted SQL literal.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

    }
}
