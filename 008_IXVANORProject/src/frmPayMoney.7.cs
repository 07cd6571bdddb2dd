/*
 * Handles saving and deleting the payment nodes shown in the grid dgZC. The save handler branches
 * on mType. "edit" records the actual payment for the selected row and posts it as project income.
 * "add" checks every unpaid row against the project total and writes all inserts and updates in
 * one SQL transaction. "plane" changes the schedule fields of the selected row. Both handlers work
 * on the form's shared dtZC table and tdb data layer, and a path that does not return early ends
 * by calling LoadZCGrid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using BELVATRA.Common;
using BELVATRA.Model;
using IXVANOR.BLL;
using System.Data.SqlClient;

namespace IXVANOR.Project
{
    public partial class frmPayMoney : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 交款
        /// </summary>
        private void tToolBar162_OnEditButtonClick(object sender, EventArgs e)
        {
            // Any exception in the branches below, such as a null CurrentRow, a null cell or an
            // unparsable date, ends up in the catch at the bottom and shows the generic
            // save-failed message.
            try
            {
                // Moving focus off the grid to the save button lets an in-progress cell edit end
                // before the cell values below are read.
                bar2btnSave.Focus();
                // If no row is selected, or the row's fID cell is null, this throws and the catch
                // reports a save failure.
                txtID.Text = dgZC.CurrentRow.Cells["fID"].Value.ToString();

                // An empty fID means the selected row has no node identifier, so there is nothing
                // to save.
                if (txtID.Text.Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("请选择要保存的交款节点。");
                    dgZC.Focus();
                    return;
                }

                // The stored model is loaded for every mode, but only the "edit" and "plane"
                // branches use it; the "add" branch works from the grid rows alone.
                tblNodePay md = tdb.bllNodePay.GetModel(txtID.Text);

                //**************************
                //修改交款节点
                //**************************
                if (this.mType == "edit")
                {
                    //是否已交款
                    string fIsShow = dgZC.CurrentRow.Cells["fIsShow"].Value.ToString();
                    // fIsShow "0" marks a node as already paid, because the payment step below
                    // sets exactly that value; this stops the same node from being paid twice.
                    if (fIsShow != null && fIsShow.Equals("0"))
                    {
                        tMessage.ShowMsg_Exclamation("该节点已完成交款不能再修改。");
                        return;
                    }


                    //如果以前有未交款节点，则不允许本次交款
                    if (tdb.bllNodePayMgr.CheckNodeShouldPay(md.fPrjID,md.fID, "0", "2")==false)
                    {
                        // CheckNodeShouldPay is asked about this project and node, and a false
                        // result blocks the payment. The node cannot be paid while an earlier node
                        // is still unpaid.
                        tMessage.ShowMsg_Exclamation("该交款节点前还有节点未交款，不能进行该节点的交款。");
                        return;
                    }

                    //输入的实际交款金额。
                    if (dgZC.CurrentRow.Cells["fRealityPay"].Value == null || dgZC.CurrentRow.Cells["fRealityPay"].Value.ToString().Length < 1)
                    {
                        tMessage.MsgTip(dgZC, "请输入实际交款金额。");
                        return;
                    }
                    // StrToDecimal falls back to 0, so text that is not a number is rejected here
                    // the same way as a zero or negative amount.
                    if (Utils.StrToDecimal(dgZC.CurrentRow.Cells["fRealityPay"].Value, 0) <= 0)
                    {
                        tMessage.MsgTip(dgZC, "实际交款金额应大于0。");
                        return;
                    }

                    if (dgZC.CurrentRow.Cells["fRealityPayTime"].Value == null || dgZC.CurrentRow.Cells["fRealityPayTime"].Value.ToString().Length < 1)
                    {
                        tMessage.MsgTip(dgZC, "请输入实际交款时间。");
                        return;
                    }
                    //修改金额
                    md.fShouldPay = Utils.StrToDecimal(dgZC.CurrentRow.Cells["fShouldPay"].Value, 0);
                    // The amounts, pay time and note are copied from the grid onto md. Nothing is
                    // written to the database until the Update call after the confirmation.
                    md.fOtherMoney = Utils.StrToDecimal(dgZC.CurrentRow.Cells["fOtherMoney"].Value, 0);
                    md.fRealityPayTime = Utils.GetStandardDate(dgZC.CurrentRow.Cells["fRealityPayTime"].Value.ToString());
                    md.fRealityPay = Utils.StrToDecimal(dgZC.CurrentRow.Cells["fRealityPay"].Value, 0);
                    // The remaining balance is the amount due minus the amount paid. For example,
                    // 5000 due and 3000 paid leaves 2000; an overpayment gives a negative value.
                    md.fSurplusMoney=md.fShouldPay-md.fRealityPay;
                    // These two flags mark the node as paid. The fIsShow "0" value is what the
                    // edit, plane and delete guards check for.
                    md.fIsComplete = "1";
                    md.fIsShow = "0";
                    md.fTxt = Utils.ObjToStr(dgZC.CurrentRow.Cells["fTxt"].Value, "");

                    // pubSqllist holds statements queued elsewhere on the form, and they run as
                    // one transaction before the node is updated. A count below 1 aborts the save,
                    // and the list is cleared only after a successful run.
                    if (pubSqllist.Count > 0)
                    {
                        int count = tdb.dbSQLRemote.ExecuteSqlTran(pubSqllist);
                        if (count < 1)
                        {
                            tMessage.ShowMsg_Exclamation("保存失败！");
                            return;
                        }
                        pubSqllist.Clear();
                    }

                    if (md == null)
                    {
                        tMessage.ShowMsg_Exclamation("参数错误，请重新选择要交款的数据。");
                        LoadZCGrid();
                    }
                    else
                    {
                        // If the user declines, md is not saved, but the code still reaches the
                        // grid reload at the end of the handler.
                        if (tMessage.ShowMsg_Question("该节点确定要交款？" ) == DialogResult.Yes)
                        {
                            // These stay empty when the project record is not found, so the income
                            // entry is still written without client details.
                            string ClientID="";
                            string ClientName="";
                            string Bak1="";

                            tblPrjInfo mprj= tdb.bllPrjInfo.GetModel(md.fPrjID);
                            if(mprj!=null){
                                ClientID=mprj.fClientID;
                                ClientName=mprj.fClientName;
                            }
                            // Records the actual payment as a "收入" entry for this project and
                            // node. Cost_PrjInOut reports any error text through the ref parameter
                            // Bak1. The amount is read again from the cell, so it matches
                            // md.fRealityPay.
                            if (tUtils.Cost_PrjInOut(md.fPrjID, md.fID, md.fNodeName,
                                ClientID, ClientName, "收入",
                                 Utils.StrToDecimal(dgZC.CurrentRow.Cells["fRealityPay"].Value, 0),
                                 md.fRealityPayTime, md.fTxt, ref Bak1) == false)
                            {
                                tMessage.ShowMsg_Exclamation(Bak1);//记录出现错误但交款操作继续正常进行
                            }

                            // The node is saved with its paid flags set, and only then is
                            // PrjMgrChargeJL called, so that call sees the node as paid.
                            tdb.bllNodePay.Update(md);
                            tMessage.ShowMsg("交款成功。");

                            //项目经理任务完成，如果完成则计算奖金
                            PrjMgrChargeJL(md);
                        }
                    }
                }
                //**************************
                //增加交款节点
                //**************************
                else if (this.mType == "add")
                {
                    // The "add" branch rebuilds the whole payment plan. It gathers one SQL
                    // statement per qualifying row in makeZC_list and runs them together in a
                    // single transaction.
                    string sql = "";
                    List<string> makeZC_list = new List<string>();

                    //检查总金额
                    decimal allcurrent = 0;
                    decimal allpaymoney = 0;
                    // The loop stops one row short of Rows.Count, so the grid's last row is left
                    // out. The validation loop below uses the same bound.
                    for (int i = 0; i < dgZC.Rows.Count - 1; i++)
                    {
                        allcurrent += Utils.StrToDecimal(dgZC.Rows[i].Cells["fCurrentMoney"].Value, 0);
                    }
                    // The project total comes from the dobZCMoney text box; text that cannot be
                    // converted counts as 0.
                    allpaymoney = Utils.ObjToDecimal(dobZCMoney.Text, 0);

                    // The node amounts must add up exactly to the project total. For example, rows
                    // of 3000 and 2000 against a total of 6000 give itemp = -1000, so the "少了"
                    // branch runs and reports 1000.
                    decimal itemp = allcurrent - allpaymoney;
                    if (allcurrent < 0 || itemp != 0)
                    {
                        string spl = "";
                        if (itemp > 0)
                        {
                            spl = "多出了";
                        }
                        else
                        {
                            spl = "少了";
                            itemp = allpaymoney - allcurrent;
                        }

                        // The message shows the size of the gap as a positive number, together
                        // with whether the nodes are over or under the total.
                        tMessage.ShowMsg_Exclamation("保存失败。\r\n节点交款总额不等于工程应交款总额。\r\n你设置的金额"
                            + spl + "“" + itemp + "”。");
                        return;
                    }

                    //输入验证
                    string remind2 = "";
                    // Only rows whose fIsComplete text is "未交款" are checked and written. Rows
                    // already paid are skipped, so this branch never rewrites them.
                    for (int i = 0; i < dgZC.Rows.Count-1; i++)
                    {
                        if (!Utils.ObjToStr(dgZC.Rows[i].Cells["fIsComplete"].Value, "").Equals("未交款"))
                            continue;
                        // The node name is kept so that the messages below can say which node has
                        // the problem.
                        remind2 = Utils.ObjToStr(dgZC.Rows[i].Cells["fNodeName"].Value,"");
                        if (dgZC.Rows[i].Cells["fNodeName"].Value == null
                            || dgZC.Rows[i].Cells["fNodeName"].Value.ToString().Length < 1)
                        {
                            tMessage.MsgTip(dgZC, "请输入第" + (i + 1) + "行的节点名称。");
                            return;
                        }

                        if (dgZC.Rows[i].Cells["fCurrentMoney"].Value == null
                            || dgZC.Rows[i].Cells["fCurrentMoney"].Value.ToString().Length < 1)
                        {
                            tMessage.MsgTip(dgZC, "请输入" + remind2 + "的本次交款金额。");
                            return;
                        }
                        // Text that is not a number becomes 0 and fails this check, so every saved
                        // node has a positive amount.
                        if (Utils.StrToDecimal(dgZC.Rows[i].Cells["fCurrentMoney"].Value, 0) <= 0)
                        {
                            tMessage.MsgTip(dgZC, remind2 + "的本次交款金额应大于0。");
                            return;
                        }


                        // A sort number is required because it is written into fsort/fSort, which
                        // orders the nodes.
                        if (dgZC.Rows[i].Cells["fSort"].Value == null
                            || dgZC.Rows[i].Cells["fSort"].Value.ToString().Length < 1)
                        {
                            tMessage.MsgTip(dgZC, "请输入排序号");
                            return;
                        }
                       
                        if (dgZC.Rows[i].Cells["fShouldPayTime"].Value == null
                            || dgZC.Rows[i].Cells["fShouldPayTime"].Value.ToString().Length < 1)
                        {
                            tMessage.MsgTip(dgZC, "请输入" + remind2 + "的交款时间。");
                            return;
                        }

                        //只有有效列，才检查时间
                        if (dgZC.Rows[i].Cells["fIsShow"].Value.Equals("1"))
                        {
                            // Only rows whose fIsShow value equals the string "1" go on to the
                            // date check and get a SQL statement; other unpaid rows are validated
                            // but not written. The first row has no earlier date to compare
                            // against.
                            if (i > 0)//如果不是第一行
                            {
                                // dttmp starts at DateTime.MinValue. If the previous row's date
                                // cannot be parsed, the empty catch leaves it there and the order
                                // check passes.
                                DateTime dttmp = new DateTime();
                                DateTime dttmptwo = new DateTime();
                                // The current row's date is parsed outside the inner try, so a bad
                                // date here falls through to the outer catch.
                                dttmptwo=Convert.ToDateTime(Utils.GetStandardDate(dgZC.Rows[i].Cells["fShouldPayTime"].Value.ToString()));
                                try
                                {
                                    // The previous grid row is used whatever its status, so a paid
                                    // node's due date also limits the next node.
                                    dttmp = System.Convert.ToDateTime(Utils.GetStandardDate(Utils.ObjToStr(dgZC.Rows[i-1].Cells["fShouldPayTime"].Value,"")));
                                }
                                catch { }
                                if (dttmptwo < dttmp)
                                {
                                    tMessage.ShowMsg_Exclamation("第" + (i + 1) + "行的应交款时间不能小于上次应交款时间。");
                                    return;
                                }
                            }

                            // A null fID cell throws here. An empty ID, or one not found by
                            // Exists, leads to an insert instead of an update.
                            string tmpID = dgZC.Rows[i].Cells["fID"].Value.ToString();
                            //修改已存在的记录
                            if (tmpID != "" && tdb.bllNodePay.Exists(tmpID))
                            {
                                //修改
                                if (Utils.StrToDecimal(dgZC.Rows[i].Cells["fOtherMoney"].Value, 0) != 0)//加上其他费用
                                {
                                    // An existing node with extra charges gets fShouldPay and
                                    // fSurplusMoney set to the node amount plus the other money.
                                    // For example, 3000 + 200 sets both to 3200. fAllPrjMoney is
                                    // reset to 0.
                                    decimal allmoney = Utils.StrToDecimal(dgZC.Rows[i].Cells["fCurrentMoney"].Value, 0)
                                        + Utils.StrToDecimal(dgZC.Rows[i].Cells["fOtherMoney"].Value, 0);

                                    // Text values are quoted after EscapeSqlText doubles their
                                    // single quotes. Numeric values are written unquoted from
                                    // their decimal ToString form.
                                    sql = "update tblnodepay set " +
                                        " fNodeName='" + EscapeSqlText(dgZC.Rows[i].Cells["fNodeName"].Value) + "'" +
                                        ",fShouldPay=" + allmoney + "" +
                                        ",fCurrentMoney=" + Utils.StrToDecimal(dgZC.Rows[i].Cells["fCurrentMoney"].Value, 0) + "" +
                                        ",fSurplusMoney=" + allmoney + "" +
                                        ",fsort=" + Utils.StrToDecimal(dgZC.Rows[i].Cells["fSort"].Value, 0) + "" +
                                        ",fShouldPayTime='" + EscapeSqlText(Utils.GetStandardDate(dgZC.Rows[i].Cells["fShouldPayTime"].Value.ToString())) + "'" +
                                        ",ftxt='" + EscapeSqlText(dgZC.Rows[i].Cells["fTxt"].Value) + "'" +
                                         ",fSyncLastModifyDate='"+Utils.GetDateTimeF()+"'"+
                                        ",fAllPrjMoney=0" +
                                        " where fid = '" + EscapeSqlText(dgZC.Rows[i].Cells["fID"].Value) + "'";
                                }
                                else
                                {
                                    // With no extra charges, the amount due, the node amount and
                                    // the remaining balance are all set to the node amount.
                                    sql = "update tblnodepay set " +
                                        "fNodeName='" + EscapeSqlText(dgZC.Rows[i].Cells["fNodeName"].Value) + "'" +
                                        ",fShouldPay=" + Utils.StrToDecimal(dgZC.Rows[i].Cells["fCurrentMoney"].Value, 0) + "" +
                                        ",fCurrentMoney=" + Utils.StrToDecimal(dgZC.Rows[i].Cells["fCurrentMoney"].Value, 0) + "" +
                                        ",fSurplusMoney=" + Utils.StrToDecimal(dgZC.Rows[i].Cells["fCurrentMoney"].Value, 0) + "" +
                                        ",fsort=" + Utils.StrToDecimal(dgZC.Rows[i].Cells["fSort"].Value, 0) + "" +
                                        ",fShouldPayTime='" + EscapeSqlText(Utils.GetStandardDate(dgZC.Rows[i].Cells["fShouldPayTime"].Value.ToString())) + "'" +
                                        ",ftxt='" + EscapeSqlText(dgZC.Rows[i].Cells["fTxt"].Value) + "'" +
                                         ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'" +
                                         ",fAllPrjMoney=0" +
                                        " where fid = '" + EscapeSqlText(dgZC.Rows[i].Cells["fID"].Value) + "'";
                                }
                            }
                            //增加一条记录
                            else
                            {
                                if (Utils.StrToDecimal(dgZC.Rows[i].Cells["fOtherMoney"].Value, 0) != 0)//加上其他费用
                                {
                                    // A new node with extra charges stores the node amount plus
                                    // the other money as fShouldPay. The remaining values are
                                    // copied from the grid as quoted strings, and the balance
                                    // comes from the grid's own fSurplusMoney cell.
                                    decimal allmoney = Utils.StrToDecimal(dgZC.Rows[i].Cells["fCurrentMoney"].Value, 0)
                                        + Utils.StrToDecimal(dgZC.Rows[i].Cells["fOtherMoney"].Value, 0);
                                    // The fixed values fill fIsCheck with 2, fIsComplete with 0,
                                    // fIsUpdate with 1 and fSyncRecordStatus with 1. The writer
                                    // columns come from the logged-in user and the current time.
                                    sql = "insert into tblnodepay ([fID]\r\n           ,[fPrjID]\r\n           " +
                                        ",[fNodeID]\r\n           ,[fNodeName]\r\n           ,[fAllPrjMoney]\r\n           " +
                                        ",[fLastMoney]\r\n           ,[fCurrentMoney]\r\n           ,[fOtherMoney]\r\n          " +
                                        ",[fShouldPay]\r\n           ,[fRealityPay]\r\n           ,[fSurplusMoney]\r\n           " +
                                        ",[fShouldPayTime]\r\n           ,[fRealityPayTime]\r\n           ,[fNodeFormula]\r\n           " +
                                        ",[fNodeFormulaText]\r\n         \r\n           ,[fIsCheck]\r\n   \r\n           " +
                                        ",[fIsComplete]\r\n           ,[fIsShow]\r\n           ,[fTxt]\r\n           ,[fWriteUserID]\r\n           " +
                                        ",[fWriteUserName]\r\n           ,[fWriteTime]\r\n           ,[fIsUpdate]\r\n           " +
                                        ",[fSort],fSyncLastModifyDate,fSyncRecordStatus)\r\n     VALUES  (" +
                                        "'" + EscapeSqlText(dgZC.Rows[i].Cells["fID"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fPrjID"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fNodeID"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fNodeName"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fAllPrjMoney"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fLastMoney"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fCurrentMoney"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fOtherMoney"].Value) + "'" +
                                        ",'" + allmoney + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fRealityPay"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fSurplusMoney"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fShouldPayTime"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fRealityPayTime"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fNodeFormula"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fNodeFormulaText"].Value) + "'" +
                                        ",'" + 2 + "','0'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fIsShow"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fTxt"].Value) + "'" +
                                        ",'" + EscapeSqlText(loginInfo.loginUserInfo.fUserID) + "'" +
                                        ",'" + EscapeSqlText(loginInfo.loginUserInfo.fUserName) + "'" +
                                        ",'" + Utils.GetStandardDateTime(System.DateTime.Now.ToString()) + "'" +
                                        ",'" + 1 + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fSort"].Value) + "'" +
                                         ",'" + Utils.GetDateTimeF() + "',1)";
                                }
                                else
                                {
                                    // Without extra charges, the insert takes fShouldPay straight
                                    // from the grid cell instead of computing it.
                                    sql = "insert into tblnodepay ([fID]\r\n           ,[fPrjID]\r\n          " +
                                        " ,[fNodeID]\r\n           ,[fNodeName]\r\n           ,[fAllPrjMoney]\r\n           " +
                                        ",[fLastMoney]\r\n           ,[fCurrentMoney]\r\n           ,[fOtherMoney]\r\n          " +
                                        ",[fShouldPay]\r\n           ,[fRealityPay]\r\n           ,[fSurplusMoney]\r\n           " +
                                        ",[fShouldPayTime]\r\n           ,[fRealityPayTime]\r\n           ,[fNodeFormula]\r\n           " +
                                        ",[fNodeFormulaText]\r\n         \r\n          ,[fIsCheck]\r\n\r\n         \r\n          \r\n          " +
                                        " ,[fIsComplete]\r\n           ,[fIsShow]\r\n           ,[fTxt]\r\n           ,[fWriteUserID]\r\n           " +
                                        ",[fWriteUserName]\r\n           ,[fWriteTime]\r\n           ,[fIsUpdate]\r\n           " +
                                        ",[fSort],fSyncLastModifyDate,fSyncRecordStatus)\r\n     VALUES  (" +
                                        "'" + EscapeSqlText(dgZC.Rows[i].Cells["fID"].Value) + "'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fPrjID"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fNodeID"].Value) + "'" +
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fNodeName"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fAllPrjMoney"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fLastMoney"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fCurrentMoney"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fOtherMoney"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fShouldPay"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fRealityPay"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fSurplusMoney"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fShouldPayTime"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fRealityPayTime"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fNodeFormula"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fNodeFormulaText"].Value) +"'"+
                                        ",'" + 2 +"'"+
                                        ",'0'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fIsShow"].Value) +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fTxt"].Value) +"'"+
                                        ",'" + EscapeSqlText(loginInfo.loginUserInfo.fUserID) +"'"+
                                        ",'" + EscapeSqlText(loginInfo.loginUserInfo.fUserName) +"'"+
                                        ",'" + Utils.GetStandardDateTime(System.DateTime.Now.ToString()) +"'"+
                                        ",'" + 1 +"'"+
                                        ",'" + EscapeSqlText(dgZC.Rows[i].Cells["fSort"].Value) +"'"+
                                         ",'" + Utils.GetDateTimeF() + "',1)";
                                }
                            }
                            // The statement is added only for rows that reached this point, so an
                            // unchanged sql value from an earlier row is never added twice.
                            makeZC_list.Add(sql);
                        }
                    }

                    // All node inserts and updates run in one transaction, and a returned count
                    // below 1 is treated as failure.
                    int count = tdb.dbSQLRemote.ExecuteSqlTran(makeZC_list);
                    if (count < 1)
                    {
                        tMessage.ShowMsg_Exclamation("保存失败。");
                        return;
                    }
                    else
                        tMessage.ShowMsg("保存成功。");

                }
                else if (this.mType.Equals("plane"))
                {
                    //是否已交款
                    string fIsShow = dgZC.CurrentRow.Cells["fIsShow"].Value.ToString();
                    // Uses the same paid guard as the edit branch, so only nodes that are still
                    // unpaid can have their schedule changed.
                    if (fIsShow != null && fIsShow.Equals("0"))
                    {
                        tMessage.ShowMsg_Exclamation("该节点已完成付款不能再修改。");
                        return;
                    }

                    if (tMessage.ShowMsg_Question("确定要修改该交款节点的信息吗？" ) == DialogResult.Yes)
                    {
                        // Only the name, amounts, due date and note change here. The balance is
                        // recalculated against the stored fRealityPay, and the paid flags are left
                        // as they are.
                        md.fNodeName = Utils.ObjToStr(dgZC.CurrentRow.Cells["fNodeName"].Value, "");
                        md.fShouldPay = Utils.StrToDecimal(dgZC.CurrentRow.Cells["fShouldPay"].Value, 0);
                        md.fOtherMoney = Utils.StrToDecimal(dgZC.CurrentRow.Cells["fOtherMoney"].Value, 0);
                        md.fShouldPayTime = Utils.GetStandardDate(Utils.ObjToStr(dgZC.CurrentRow.Cells["fShouldPayTime"].Value, ""));
                        md.fSurplusMoney = md.fShouldPay - md.fRealityPay;
                        md.fTxt = Utils.ObjToStr(dgZC.CurrentRow.Cells["fTxt"].Value, "");
                        tdb.bllNodePay.Update(md);
                        tMessage.ShowMsg("保存成功。");
                    }
                }

                // A path that does not return early, including a declined confirmation, reaches
                // this point; dtZC is cleared and LoadZCGrid is called.
                dtZC = null;
                LoadZCGrid();
            }
            catch
            {
                // Failures after some database writes have already run, such as the pubSqllist
                // transaction, also end here with the same message.
                tMessage.ShowMsg_Exclamation("保存失败。");
            }
        }

        /// <summary>
        /// SQL文本转义
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            // A null cell becomes an empty string, so it is written to SQL as '' and not as NULL.
            if (value == null)
                return "";
            // Each single quote is doubled so the text stays inside its SQL literal; for example,
            // a'b becomes a''b.
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 删除交款节点
        /// </summary>
        private void tToolBar162_OnDelButtonClick(object sender, EventArgs e)
        {
            // Deletes the selected node, either from the database and the table or from the table
            // alone if it was never saved.
            try
            {
                txtID.Text = dgZC.CurrentRow.Cells["fID"].Value.ToString();

                // An empty fID means no node is selected, so nothing is deleted.
                if (txtID.Text.Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("请选择要删除的付款节点。");
                    dgZC.Focus();
                    return;
                }

                //是否已交款
                string fIsShow = dgZC.CurrentRow.Cells["fIsShow"].Value.ToString();
                // Paid nodes, marked by fIsShow "0", cannot be deleted, which keeps the payment
                // history that the edit branch recorded.
                if (fIsShow != null && fIsShow.Equals("0"))
                {
                    tMessage.ShowMsg_Exclamation("该节点已完成付款不能删除。");
                    dgZC.Focus();
                    return;
                }

                if (tMessage.ShowMsg_Question("确定要删除该付款节点吗？") == DialogResult.Yes)
                {
                    // A node that exists in the database is deleted there first. In both cases the
                    // row is then removed from dtZC at the grid's current index, which assumes the
                    // grid rows are in the same order as dtZC.
                    if (tdb.bllNodePay.Exists(txtID.Text))
                    {
                        tdb.bllNodePay.Delete(txtID.Text);

                        dtZC.Rows.RemoveAt(dgZC.CurrentRow.Index);
                    }
                    else
                    {
                        dtZC.Rows.RemoveAt(dgZC.CurrentRow.Index);
                    }

                    // After removing the row, LoadZCGrid is called so the grid shows the current
                    // data.
                    LoadZCGrid();
                }
            }
            catch
            {
                // Any exception, such as a null current row, ends here, and nothing is reloaded.
                tMessage.ShowMsg_Exclamation("删除失败！");
            }
        }
    }
}
