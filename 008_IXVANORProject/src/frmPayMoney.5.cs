/*
 * Handles the toolbar actions of a grid of payment nodes for one project: save, add, delete, exit
 * and print. Save branches on mType. "edit" records an actual payment for the selected node and
 * books it as project income. "add" checks that the node amounts add up to the project total, then
 * writes every unpaid row in one SQL transaction. "plane" rewrites the planned fields of the
 * selected node. Add and delete change the shared DataTable dt before LoadGrid redraws dgData, and
 * SqlStr escapes every cell value that is spliced into the SQL text.
 */
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using BELVATRA.Model;
using System.Collections.Generic;
using IXVANOR.Print;

namespace IXVANOR.Project
{
    public partial class frmPayMoney : Office2007Form
    {
        #region 窗体关闭向上事件
        #region private void tToolBar161_OnEditButtonClick(object sender, EventArgs e)
        /// <summary>
        /// Save handler. Any step that returns early leaves dt and the grid as the user left them.
        /// Only a branch that runs to the end drops dt and calls LoadGrid. Any exception, including
        /// one from a null CurrentRow or a null cell value, ends up in the catch and shows the
        /// generic save-failure message.
        /// </summary>
        private void tToolBar161_OnEditButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Moves focus off the grid first, so a cell that is still being edited is ended
                // before its value is read below.
                this.bar1.Focus();
                // Takes the selected node's ID from the hidden fID column; an empty ID means no
                // saved node is selected.
                this.txtID.Text = this.dgData.CurrentRow.Cells["fID"].Value.ToString();
                if (this.txtID.Text.Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("请选择要保存的交款节点。");
                    this.dgData.Focus();
                    return;
                }
                BELVATRA.Model.tblNodePay m = new BELVATRA.Model.tblNodePay();
                // Loads the stored node record. The "edit" and "plane" branches change and save
                // this model; the "add" branch does not use it.
                m = BLL.tdb.bllNodePay.GetModel(this.txtID.Text);
                if (this.mType == "edit")
                {
                    // A node whose fIsShow is "0" has already been paid. The edit branch itself
                    // sets fIsShow to "0" when it completes a payment, so a paid node cannot be
                    // paid twice.
                    string str = this.dgData.CurrentRow.Cells["fIsShow"].Value.ToString();
                    if (str != null && str.Equals("0"))
                    {
                        tMessage.ShowMsg_Exclamation("该节点已完成交款不能再修改。");
                        return;
                    }

                    // Asks the business layer whether this node may be paid now. Per the message
                    // shown, an earlier node of the same project that is still unpaid blocks
                    // payment of this one.
                    if(!BLL.tdb.bllNodePayMgr.CheckNodeShouldPay(m.fPrjID,m.fID,"0","1"))
                    {
                        tMessage.ShowMsg_Exclamation("该交款节点前还有节点未交款，不能进行该节点的交款。");
                        return;
                    }
                    if (this.dgData.CurrentRow.Cells["fRealityPay"].Value == null || this.dgData.CurrentRow.Cells["fRealityPay"].Value.ToString().Length < 1)
                    {
                        tMessage.MsgTip(this.dgData, "请输入实际交款金额。");
                        return;
                    }
                    // StrToDecimal falls back to 0, so text that does not parse is treated as 0
                    // and rejected along with negative or zero amounts.
                    if (BELVATRA.Common.Utils.StrToDecimal(this.dgData.CurrentRow.Cells["fRealityPay"].Value, 0) <= 0)
                    {
                        tMessage.MsgTip(this.dgData, "实际交款金额应大于0。");
                        return;
                    }
                    if (this.dgData.CurrentRow.Cells["fRealityPayTime"].Value == null || this.dgData.CurrentRow.Cells["fRealityPayTime"].Value.ToString().Length < 1)
                    {

                        tMessage.MsgTip(this.dgData, "请输入实际交款时间。");
                        return;
                    }

                    // Copies the amounts, time, remark and payment-method ID from the grid row
                    // into the stored model, leaving the node's other stored fields as they were.
                    m.fShouldPay = BELVATRA.Common.Utils.StrToDecimal(this.dgData.CurrentRow.Cells["fShouldPay"].Value, 0);
                    m.fOtherMoney = BELVATRA.Common.Utils.StrToDecimal(this.dgData.CurrentRow.Cells["fOtherMoney"].Value, 0);
                    m.fRealityPayTime = BELVATRA.Common.Utils.GetStandardDate(this.dgData.CurrentRow.Cells["fRealityPayTime"].Value.ToString());

                    m.fRealityPay = BELVATRA.Common.Utils.StrToDecimal(this.dgData.CurrentRow.Cells["fRealityPay"].Value, 0);
                    // Remaining balance is what was due minus what was paid. For example, 10000
                    // due and 8000 paid gives 2000; overpaying gives a negative balance.
                    m.fSurplusMoney = m.fShouldPay - m.fRealityPay;
                    m.fTxt = BELVATRA.Common.Utils.ObjToStr(this.dgData.CurrentRow.Cells["fTxt"].Value, "");
                    m.fOtherPayID = BELVATRA.Common.Utils.ObjToStr(this.dgData.CurrentRow.Cells["fOtherID"].Value, "");
                    // Marks the node as complete and sets fIsShow to "0". That value is what the
                    // edit, plane and delete paths check to refuse further changes.
                    m.fIsComplete = "1";
                    m.fIsShow = "0";

                    // Statements queued in pubSqllist run in one transaction before the user is
                    // asked to confirm. The list is cleared only when they succeed; on failure the
                    // handler returns before the node is saved.
                    if (pubSqllist.Count > 0)
                    {
                        if (BLL.tdb.dbSQLRemote.ExecuteSqlTran(pubSqllist) < 1)
                        {
                            tMessage.ShowMsg_Exclamation("保存失败！");
                            return;
                        }
                        pubSqllist.Clear();
                    }




                    // The node is written only after the user confirms. Declining leaves the model
                    // unsaved, even though the pubSqllist statements above may already be
                    // committed.
                    if (m == null)
                    {
                        tMessage.ShowMsg_Exclamation("参数错误，请重新选择要修改的数据。");
                        LoadGrid();
                    }
                    else if (tMessage.ShowMsg_Question("确定要修改该交款节点的信息吗？") == DialogResult.Yes)
                    {
                        #region 向记录工程收入
                        // Client ID and name come from the project record and stay empty when the
                        // project is not found.
                        string strClientID = "";
                        string strClientName = "";
                        string strCostDetail = "";
                        BELVATRA.Model.tblPrjInfo prjmod = new BELVATRA.Model.tblPrjInfo();
                        prjmod = BLL.tdb.bllPrjInfo.GetModel(this.strprjID);
                        if (prjmod != null)
                        {
                            strClientID = prjmod.fClientID;
                            strClientName = prjmod.fClientName;
                        }

                        // Books the paid amount as income for the project against this node,
                        // re-reading the amount from the grid cell (the same value as
                        // m.fRealityPay). If booking fails, its detail message is shown, but the
                        // node update below still runs.
                        if (!BLL.tUtils.Cost_PrjInOut(this.strprjID, m.fID, m.fNodeName, strClientID, strClientName,
                            "收入", BELVATRA.Common.Utils.StrToDecimal(this.dgData.CurrentRow.Cells["fRealityPay"].Value, 0), m.fRealityPayTime, m.fTxt, ref strCostDetail))
                        {
                            tMessage.ShowMsg_Exclamation(strCostDetail);
                        }
                        #endregion

                        // Saves the completed node, confirms to the user, and then passes the same
                        // model to PrjMgrChargeJL.
                        BLL.tdb.bllNodePay.Update(m);
                        tMessage.ShowMsg("交款成功。");

                        this.PrjMgrChargeJL(m);
                    }

                }
                else if (this.mType == "add")
                {
                    // Add mode: every qualifying row becomes one SQL statement in list, and the
                    // list is run as a single transaction at the end.
                    string strSQL = "";
                    List<string> list = new List<string>();
                    decimal fAllprojectmoney = 0;
                    decimal fMenjinMoney = 0;
                    // The loop stops before the last grid row, so that row never counts toward the
                    // total; the validation loop below uses the same range.
                    for (int i = 0; i < this.dgData.Rows.Count - 1; i++)
                    {
                        fAllprojectmoney += BELVATRA.Common.Utils.StrToDecimal(dgData.Rows[i].Cells["fCurrentMoney"].Value, 0);
                    }
                    // The project total typed in txtMJ; text that does not parse counts as 0.
                    fMenjinMoney = BELVATRA.Common.Utils.ObjToDecimal(this.txtMJ.Text, 0);
                    // Difference between the node amounts and the project total. For example, rows
                    // of 3000, 5000 and 2000 sum to 10000; against a total of 12000 the difference
                    // is -2000.
                    decimal fdifference = fAllprojectmoney - fMenjinMoney;
                    // Saving needs the node amounts to match the project total exactly, and a
                    // negative sum is refused as well.
                    if (fAllprojectmoney < 0 || fdifference != 0)
                    {
                        string strDifference = "";
                        // Picks the word for "too much" or "too little" and makes the difference
                        // positive for the message. In the example, -2000 becomes "less by 2000".
                        if (fdifference > 0)
                        {
                            strDifference = "多出了";
                        }
                        else
                        {
                            strDifference = "少了";
                            fdifference = fMenjinMoney - fAllprojectmoney;
                        }
                        tMessage.ShowMsg_Exclamation("保存失败。\r\n节点交款总额不等于工程应交款总额。\r\n你设置的金额" + strDifference + "“" + fdifference + "”。");
                        return;
                    }




                    // Second pass over the same rows. Only rows whose fIsComplete cell shows the
                    // unpaid text are checked, and the first missing or invalid field stops the
                    // whole save before anything is written.
                    for (int i = 0; i < this.dgData.Rows.Count - 1; i++)
                    {
                        if (BELVATRA.Common.Utils.ObjToStr(this.dgData.Rows[i].Cells["fIsComplete"].Value, "").Equals("未交款"))
                        {
                            if (this.dgData.Rows[i].Cells["fNodeName"].Value == null || this.dgData.Rows[i].Cells["fNodeName"].Value.ToString().Length < 1)
                            {
                                tMessage.MsgTip(this.dgData, "请输入节点名称。");
                                return;
                            }
                            if (this.dgData.Rows[i].Cells["fCurrentMoney"].Value == null || this.dgData.Rows[i].Cells["fCurrentMoney"].Value.ToString().Length < 1)
                            {
                                tMessage.MsgTip(this.dgData, "请输入本次交款金额。");
                                return;
                            }
                            // An amount that does not parse counts as 0, so it fails the
                            // greater-than-zero rule.
                            if (BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fCurrentMoney"].Value, 0) <= 0)
                            {
                                tMessage.MsgTip(this.dgData, "本次交款金额应大于0。");
                                return;
                            }
                            if (this.dgData.Rows[i].Cells["fSort"].Value == null || this.dgData.Rows[i].Cells["fSort"].Value.ToString().Length < 1)
                            {
                                tMessage.MsgTip(this.dgData, "请输入排序号");
                                return;
                            }
                            if (this.dgData.Rows[i].Cells["fShouldPayTime"].Value == null || this.dgData.Rows[i].Cells["fShouldPayTime"].Value.ToString().Length < 1)
                            {
                                tMessage.MsgTip(this.dgData, "请输入交款时间。");
                                return;
                            }

                            // Only rows with fIsShow "1" get a statement. Paid rows carry "0" and
                            // are left untouched in the database.
                            if (this.dgData.Rows[i].Cells["fIsShow"].Value.Equals("1"))
                            {
                                // Due dates must not go backwards from one row to the next. The
                                // first row has no previous row and skips the check.
                                if (i > 0)
                                {
                                    // Old keeps DateTime.MinValue when the previous row has no due
                                    // date, so the comparison below always passes in that case.
                                    DateTime Old = default(DateTime);
                                    DateTime New;
                                    // This row's date is parsed outside the inner try, so a bad
                                    // date here reaches the outer catch and shows the generic
                                    // failure.
                                    New = Convert.ToDateTime(BELVATRA.Common.Utils.GetStandardDate(BELVATRA.Common.Utils.ObjToStr(this.dgData.Rows[i].Cells["fShouldPayTime"].Value, "")));
                                    try
                                    {
                                        // A previous-row date that cannot be parsed gets the
                                        // "handle the previous node first" message instead of the
                                        // generic failure.
                                        if (!BELVATRA.Common.Utils.ObjToStr(this.dgData.Rows[i - 1].Cells["fShouldPayTime"].Value, "").Equals(""))
                                        {
                                            Old = Convert.ToDateTime(BELVATRA.Common.Utils.GetStandardDate(BELVATRA.Common.Utils.ObjToStr(this.dgData.Rows[i - 1].Cells["fShouldPayTime"].Value, "")));
                                        }
                                    }
                                    catch
                                    {
                                        tMessage.ShowMsg_Exclamation("请先操作前一个交款节点。");
                                        return;
                                    }

                                    if (New < Old)
                                    {
                                        tMessage.ShowMsg_Exclamation("第" + (i + 1) + "行的应交款时间不能小于上次应交款时间。");
                                        return;
                                    }
                                }

                                // An ID that already exists in tblnodepay gets an UPDATE; a new ID
                                // gets an INSERT.
                                string fid = this.dgData.Rows[i].Cells["fID"].Value.ToString();
                                if (fid != "" && BLL.tdb.bllNodePay.Exists(fid))
                                {

                                    // When a second amount (fOtherMoney) is set, it is added to
                                    // the current amount to give both the amount due and the
                                    // remaining balance. For example, 5000 plus 500 stores 5500 in
                                    // fShouldPay and fSurplusMoney.
                                    if (BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fOtherMoney"].Value, 0) != 0)
                                    {
                                        // Both operands fall back to 0 when they do not parse, so
                                        // the sum is always a number for the SQL text.
                                        decimal AllMonney = BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fCurrentMoney"].Value, 0) + BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fOtherMoney"].Value, 0);

                                        // Every text value passes through SqlStr so that a quote
                                        // inside it stays within its literal. The numbers are
                                        // written unquoted, and fAllPrjMoney is reset to 0 on
                                        // update.
                                        strSQL = "update tblnodepay set fNodeName='" + SqlStr(BELVATRA.Common.Utils.ObjToStr(this.dgData.Rows[i].Cells["fNodeName"].Value, ""))
                                                                    + "',fShouldPay=" + AllMonney
                                                                    + ",fCurrentMoney=" + BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fCurrentMoney"].Value, 0)
                                                                    + ",fSurplusMoney=" + AllMonney
                                                                    + ",fsort=" + BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fSort"].Value, 0)
                                                                    + ",fShouldPayTime='" + SqlStr(BELVATRA.Common.Utils.GetStandardDate(dgData.Rows[i].Cells["fShouldPayTime"].Value.ToString()))
                                                                    + "',ftxt='" + SqlStr(this.dgData.Rows[i].Cells["fTxt"].Value) + "',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF()
                                                                    + "',fOtherMoney='" + BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fOtherMoney"].Value, 0)
                                                                    + "',fOtherPayID='" + SqlStr(BELVATRA.Common.Utils.ObjToStr(this.dgData.Rows[i].Cells["fOtherID"].Value, ""))
                                                                    + "',fAllPrjMoney=0 where fid = '" + SqlStr(this.dgData.Rows[i].Cells["fID"].Value) + "'";
                                    }
                                    else
                                    {
                                        // Without a second amount, the amount due and the balance
                                        // both equal the current amount. For example, 5000 is
                                        // stored three times.
                                        strSQL = "update tblnodepay set fNodeName='" + SqlStr(BELVATRA.Common.Utils.ObjToStr(this.dgData.Rows[i].Cells["fNodeName"].Value, ""))
                                                                   + "',fShouldPay=" + BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fCurrentMoney"].Value, 0)
                                                                   + ",fCurrentMoney=" + BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fCurrentMoney"].Value, 0)
                                                                   + ",fSurplusMoney=" + BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fCurrentMoney"].Value, 0)
                                                                   + ",fsort=" + BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fSort"].Value, 0)
                                                                   + ",fShouldPayTime='" + SqlStr(BELVATRA.Common.Utils.GetStandardDate(this.dgData.Rows[i].Cells["fShouldPayTime"].Value.ToString()))
                                                                   + "',ftxt='" + SqlStr(this.dgData.Rows[i].Cells["fTxt"].Value) + "',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF()
                                                                   + "',fOtherMoney='" + BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fOtherMoney"].Value, 0)
                                                                   + "',fOtherPayID='" + SqlStr(BELVATRA.Common.Utils.ObjToStr(this.dgData.Rows[i].Cells["fOtherID"].Value, ""))
                                                                   + "',fAllPrjMoney=0 where fid = '" + SqlStr(this.dgData.Rows[i].Cells["fID"].Value) + "'";
                                    }




                                }
                                else
                                {
                                    // New node: same split on fOtherMoney as the update branch,
                                    // but the computed sum goes into an INSERT.
                                    if (BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fOtherMoney"].Value, 0) != 0)
                                    {
                                        decimal AllMonney = BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fCurrentMoney"].Value, 0) + BELVATRA.Common.Utils.StrToDecimal(this.dgData.Rows[i].Cells["fOtherMoney"].Value, 0);
                                        // The insert fixes fIsCheck to 1, fIsComplete to '0',
                                        // fIsUpdate to 1 and fSyncRecordStatus to 1. The writer ID
                                        // and name come from the logged-in user, the write time
                                        // from the current clock, and the amount due and balance
                                        // from AllMonney.
                                        strSQL = @"insert into tblnodepay ([fID]
           ,[fPrjID]
           
           ,[fNodeID]
           ,[fNodeName]
           ,[fAllPrjMoney]
           ,[fLastMoney]
           ,[fCurrentMoney]
           ,[fOtherMoney]
           ,[fOtherPayID]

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
           ,[fSort],fSyncLastModifyDate,fSyncRecordStatus)
     VALUES  ('" + SqlStr(this.dgData.Rows[i].Cells["fID"].Value)                           //流水号
                                                        + "','" + SqlStr(this.dgData.Rows[i].Cells["fPrjID"].Value)                         //工程流水
                                                        + "','" + SqlStr(this.dgData.Rows[i].Cells["fNodeID"].Value)                        //节点ID
                                                        + "','" + SqlStr(this.dgData.Rows[i].Cells["fNodeName"].Value)                      //节点名称
                                                        + "','" + SqlStr(this.dgData.Rows[i].Cells["fAllPrjMoney"].Value)                   //增减项目款
                                                        + "','" + SqlStr(this.dgData.Rows[i].Cells["fLastMoney"].Value) + "','"        //上期款
                                                        + SqlStr(this.dgData.Rows[i].Cells["fCurrentMoney"].Value) + "','"             //本次交款金额
                                                        + SqlStr(this.dgData.Rows[i].Cells["fOtherMoney"].Value) + "','"               //保修金
                                                        + SqlStr(this.dgData.Rows[i].Cells["fOtherID"].Value) + "','"                             //交款方式
                                                        + AllMonney + "','"                              //应交款
                                                        + SqlStr(this.dgData.Rows[i].Cells["fRealityPay"].Value) + "','"               //实交款
                                                        + AllMonney + "','"                              //剩余款
                                                        + SqlStr(this.dgData.Rows[i].Cells["fShouldPayTime"].Value) + "','"            //应交款时间
                                                        + SqlStr(this.dgData.Rows[i].Cells["fRealityPayTime"].Value) + "','"           //实际交款时间
                                                        + SqlStr(this.dgData.Rows[i].Cells["fNodeFormula"].Value) + "','"               //计算公式
                                                        + SqlStr(this.dgData.Rows[i].Cells["fNodeFormulaText"].Value) + "','"           //计算公式文本
                                                        + 1 + "','0','"
                                                        + SqlStr(this.dgData.Rows[i].Cells["fIsShow"].Value) + "','"                 //显示状态
                                                        + SqlStr(this.dgData.Rows[i].Cells["fTxt"].Value) + "','"                           //备注
                                                        + SqlStr(BLL.loginInfo.loginUserInfo.fUserID) + "','"                   //编号ID
                                                        + SqlStr(BLL.loginInfo.loginUserInfo.fUserName) + "','"                  //编制人
                                                       + BELVATRA.Common.Utils.GetStandardDateTime(DateTime.Now.ToString()) + "','"   //编制时间
                                                        + 1 + "','"                                                                   //是否已经修改
                                                        + SqlStr(this.dgData.Rows[i].Cells["fSort"].Value) + "','"
                                                        + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";
                                    }
                                    else
                                    {
                                        // With no second amount, the amount due and the balance
                                        // are copied as they are from the fShouldPay and
                                        // fSurplusMoney cells instead of being derived from the
                                        // current amount.
                                        strSQL = @"insert into tblnodepay ([fID]
           ,[fPrjID]
          
           ,[fNodeID]
           ,[fNodeName]
           ,[fAllPrjMoney]
           ,[fLastMoney]
           ,[fCurrentMoney]
           ,[fOtherMoney]
           ,[fOtherPayID]
          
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
           ,[fSort],fSyncLastModifyDate,fSyncRecordStatus)
     VALUES  ('" + SqlStr(this.dgData.Rows[i].Cells["fID"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fPrjID"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fNodeID"].Value)
                                                     + "','" + SqlStr(this.dgData.Rows[i].Cells["fNodeName"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fAllPrjMoney"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fLastMoney"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fCurrentMoney"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fOtherMoney"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fOtherID"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fShouldPay"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fRealityPay"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fSurplusMoney"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fShouldPayTime"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fRealityPayTime"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fNodeFormula"].Value)
                                                      + "','" + SqlStr(this.dgData.Rows[i].Cells["fNodeFormulaText"].Value)
                                                      + "','" + 1 + "','0','"
                                                      + SqlStr(this.dgData.Rows[i].Cells["fIsShow"].Value) + "','"    //显示状态   
                                                      + SqlStr(this.dgData.Rows[i].Cells["fTxt"].Value) + "','"    //备注
                                                      + SqlStr(BLL.loginInfo.loginUserInfo.fUserID) + "','"
                                                      + SqlStr(BLL.loginInfo.loginUserInfo.fUserName)
                                                      + "','" + BELVATRA.Common.Utils.GetStandardDateTime(DateTime.Now.ToString()) + "','"   //编制时间
                                                      + 1 + "','"  //是否已经修改
                                                      + SqlStr(this.dgData.Rows[i].Cells["fSort"].Value) + "','"
                                                        + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";

                                    }
                                }
                                // Queued only for rows that passed the fIsShow check; rows skipped
                                // above add nothing to the list.
                                list.Add(strSQL);
                            }
                        }
                    }

                    // Runs all queued statements together, so a failure in one leaves none of the
                    // rows written. A result below 1 is reported as a failed save.
                    if (BLL.tdb.dbSQLRemote.ExecuteSqlTran(list) < 1)
                    {
                        tMessage.ShowMsg_Exclamation("保存失败。");
                        return;
                    }
                    tMessage.ShowMsg("保存成功。");

                }
                else if (this.mType.Equals("plane"))
                {
                    // Plane mode changes only the planned data of the selected node. It does not
                    // check earlier nodes and does not touch the paid amount.
                    string str = this.dgData.CurrentRow.Cells["fIsShow"].Value.ToString();

                    if (str != null && str.Equals("0"))
                    {
                        tMessage.ShowMsg_Exclamation("该节点已完成付款不能再修改。");
                        return;
                    }
                    if (tMessage.ShowMsg_Question("确定要修改该交款节点的信息吗？") == DialogResult.Yes)
                    {
                        // The node name, amount due, second amount, due date and remark come from
                        // the grid; every other field keeps its stored value.
                        m.fNodeName = BELVATRA.Common.Utils.ObjToStr(this.dgData.CurrentRow.Cells["fNodeName"].Value, "");
                        m.fShouldPay = BELVATRA.Common.Utils.StrToDecimal(this.dgData.CurrentRow.Cells["fShouldPay"].Value, 0);
                        m.fOtherMoney = BELVATRA.Common.Utils.StrToDecimal(this.dgData.CurrentRow.Cells["fOtherMoney"].Value, 0);
                        m.fShouldPayTime = BELVATRA.Common.Utils.GetStandardDate(BELVATRA.Common.Utils.ObjToStr(this.dgData.CurrentRow.Cells["fShouldPayTime"].Value, ""));
                        // The balance is recomputed against the amount already paid that is stored
                        // in the record. For example, 12000 due with 0 paid leaves 12000.
                        m.fSurplusMoney = m.fShouldPay - m.fRealityPay;
                        m.fTxt = BELVATRA.Common.Utils.ObjToStr(this.dgData.CurrentRow.Cells["fTxt"].Value, "");
                        BLL.tdb.bllNodePay.Update(m);
                        tMessage.ShowMsg("保存成功。");
                    }

                }
                // Drops the in-memory table and calls LoadGrid. Only branches that did not return
                // early reach this point.
                this.dt = null;
                LoadGrid();

            }
            catch
            {
                tMessage.ShowMsg_Exclamation("保存失败。");
            }



        }
        #endregion

        #region private static string SqlStr(object value)
        /// <summary>
        /// Makes a value ready to sit between single quotes in SQL: null becomes an empty string
        /// and every ' is doubled, so it's becomes it''s.
        /// </summary>
        private static string SqlStr(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
        #endregion

        #region private void tToolBar161_OnAddButtonClick(object sender, EventArgs e)
        /// <summary>
        /// Opens the node dialog modally for this project. A returned node is written into dt, and
        /// dt is then re-totalled and redrawn. A missing node, or one whose amount due is below 1
        /// (for example 0.5), is ignored.
        /// </summary>
        private void tToolBar161_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                frmClientPayInfo frm = new frmClientPayInfo();
                BELVATRA.Model.tblNodePay m = new BELVATRA.Model.tblNodePay();

                frm.fprjID = this.strprjID;
                frm.Icon = this.Icon; ;
                frm.ShowDialog();
                if (frm.mod != null && frm.mod.fShouldPay >=1)
                {
                    m = frm.mod;
                    // Uses the grid's last row index to pick the dt row, so dt must have a row at
                    // the grid's last index. If it does not, the exception is caught and the
                    // add-failure message is shown.
                    int i = this.dgData.Rows.Count - 1;
                    dt.Rows[i]["fID"] = m.fID;
                    dt.Rows[i]["fPrjID"] = m.fPrjID;
                    dt.Rows[i]["fNodeID"] = m.fNodeID;
                    dt.Rows[i]["节点名称"] = m.fNodeName;
                    dt.Rows[i]["增减项目款"] = m.fAllPrjMoney;
                    dt.Rows[i]["应交款"] = m.fShouldPay;
                    dt.Rows[i]["实交款"] = m.fRealityPay;
                    dt.Rows[i]["剩余款"] = m.fSurplusMoney;
                    dt.Rows[i]["应交款时间"] = m.fShouldPayTime;
                    dt.Rows[i]["实际交款时间"] = m.fRealityPayTime;
                    dt.Rows[i]["fNodeFormula"] = m.fNodeFormula;
                    dt.Rows[i]["计算公式"] = m.fNodeFormulaText;
                    // New rows start with status "0", so they stay on the unpaid path until saved.
                    dt.Rows[i]["状态"] = "0";
                    dt.Rows[i]["备注"] = m.fTxt;
                    dt.Rows[i]["fIsShow"] = m.fIsShow;
                    dt.Rows[i]["fWriteUserID"] = m.fWriteUserID;
                    dt.Rows[i]["fLastMoney"] = m.fLastMoney;
                    dt.Rows[i]["fCurrentMoney"] = m.fCurrentMoney;
                    dt.Rows[i]["fOtherMoney"] = m.fOtherMoney;
                    dt.Rows[i]["fSort"] = m.fSort;

                    // Recomputes the summary row of dt, labelled under the node-name column, for
                    // the current amount, second amount and paid amount columns. LoadGrid then
                    // shows the updated table.
                    BLL.tUtils.DataTable_SumAvg("节点名称", "合计：", "fCurrentMoney,fOtherMoney,实交款", "2,2,2", "", "", ref dt);
                    LoadGrid();
                }

            }
            catch
            {
                tMessage.ShowMsg_Exclamation("添加交款节点失败。");
            }

        }
        #endregion

        #region private void tToolBar161_OnDelButtonClick(object sender, EventArgs e)
        /// <summary>
        /// Delete handler. Paid nodes (fIsShow "0") are refused. A stored node is deleted from the
        /// database and then removed from dt; an unsaved node is removed from dt only.
        /// </summary>
        private void tToolBar161_OnDelButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.txtID.Text = this.dgData.CurrentRow.Cells["fID"].Value.ToString();
                if (this.txtID.Text.Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("请选择要删除的付款节点。");
                    this.dgData.Focus();
                    return;
                }
                string str = this.dgData.CurrentRow.Cells["fIsShow"].Value.ToString();

                if (str != null && str.Equals("0"))
                {
                    tMessage.ShowMsg_Exclamation("该节点已完成付款不能删除。");
                    this.dgData.Focus();
                    return;
                }
                if (tMessage.ShowMsg_Question("确定要删除该付款节点吗？") == DialogResult.Yes)
                {
                    if (BLL.tdb.bllNodePay.Exists(this.txtID.Text))
                    {
                        BLL.tdb.bllNodePay.Delete(this.txtID.Text);
                        // Removes the dt row at the grid's current index, which relies on grid
                        // rows and dt rows being in the same order.
                        dt.Rows.RemoveAt(this.dgData.CurrentRow.Index);
                    }
                    else
                    {
                        dt.Rows.RemoveAt(this.dgData.CurrentRow.Index);
                    }
                    LoadGrid();
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("删除失败！");
            }
        }
        #endregion

        #region private void tToolBar161_OnExitButtonClick(object sender, EventArgs e)
        /// <summary>
        /// Closes after confirmation without saving anything; the prompt tells the user to save
        /// first.
        /// </summary>
        private void tToolBar161_OnExitButtonClick(object sender, EventArgs e)
        {
            if (tMessage.ShowMsg_Question("确定要关闭当前界面吗？关闭前请保存数据。") == DialogResult.Yes)
                this.Close();
        }
        #endregion

        #region private void tToolBar161_OnPrintButtonClick(object sender, EventArgs e)
        /// <summary>
        /// Passes the grid and the window title to the print form and shows it modally. Any
        /// exception is swallowed and nothing is printed.
        /// </summary>
        private void tToolBar161_OnPrintButtonClick(object sender, EventArgs e)
        {
            try
            {
                IXVANOR.Print.frmPrint frm = new IXVANOR.Print.frmPrint();
                frm.dataGridViewPrint = this.dgData;
                frm.PrintTitle = this.Text;
                frm.Icon = this.Icon;
                frm.ShowDialog();
            }
            catch
            {
                return;
            }
        }
        #endregion
        #endregion
    }
}
