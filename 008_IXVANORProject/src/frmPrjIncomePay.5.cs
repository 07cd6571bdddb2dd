/*
 * Saves and supports the income and payment sheet of one project: it writes the form's figures
 * back to the database, maintains the project's other-charge records and recalculates the derived
 * totals shown on the form. Many labels display their values wrapped in <u>…</u> markup, so LabRep
 * strips that markup before any label text is parsed or saved. Values are put into SQL text by
 * string concatenation, with SqlText doubling quotes in text fields. The supplier grid (dgGYSBK)
 * is totalled on edit and persisted by OfferSave, which the save button calls after the main
 * update. Editing an existing other-charge row is first checked against the project's node payment
 * records through GCfkqkpd.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using IXVANOR.BLL;
using BELVATRA.Common;

namespace IXVANOR.Project
{
    public partial class frmPrjIncomePay : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception raised here, including one rethrown by OfferSave, ends in the generic
            // save-failed message.
            try
            {
                // The code is the one required field; markup is stripped first so a label-style
                // value counts as blank only when its text is empty.
                if (LabRep(txtPIPNb.Text).Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("编码不能为空");
                    txtPIPNb.Focus();
                    return;
                }
                // Label-bound values pass through LabRep to remove the <u> markup, and numeric
                // fields go through ObjToDecimal or ObjToInt with a default of 0, so text that
                // does not parse is saved as 0. Free-text values are quoted and escaped by
                // SqlText, and fSyncLastModifyDate is stamped with the current time so the row
                // counts as changed.
                string sql = "";
                sql = "update tblPrjIncomePay set \r\n                       fPIPNb='" + SqlText(LabRep(txtPIPNb.Text)) + "',fPIPIsTCPZ='" +
                    SqlText(LabRep(lblPIPIsTCPZ.Text)) + "',fPIPDS=" + BELVATRA.Common.Utils.ObjToInt(LabRep(lblPIPDS.Text), 0) +
                    ",fPIPGCDZ='" + SqlText(LabRep(lblPIPGCDZ.Text)) + "',fPIPQDDate='" + SqlText(LabRep(lblPIPQDDate.Text)) +
                    "',fPIPKHName='" + SqlText(LabRep(lblPIPKHName.Text)) + "',fPIPKHTel='" + SqlText(LabRep(lblPIPKHTel.Text)) +
                    "',fPIPHX='" + SqlText(LabRep(lblPIPHX.Text)) + "',fPIPMJ=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPMJ.Text), 0) +
                    ",fPIPYWY='" + SqlText(LabRep(lblPIPYWY.Text)) + "',fPIPSJSdm='" + SqlText(LabRep(txtPIPSJSdm.Text)) +
                    "',fPIPSJS='" + SqlText(LabRep(lblPIPSJS.Text)) + "',fPIPFXDYMoney='" + SqlText(LabRep(lblPIPFXDYMoney.Text)) +
                    "',fPIPXMJL='" + SqlText(LabRep(lblPIPXMJL.Text)) + "',fPIPzb=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPzb.Value, 0) + ",fPIPzbMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPzbMoney.Value, 0) + ",fPIPXJ='" + SqlText(LabRep(lblPIPXJ.Text)) +
                    "',fPIPXJBM='" + SqlText(LabRep(lblPIPXJBM.Text)) + "',fPIPKGDate='" + SqlText(LabRep(lblPIPKGDate.Text)) +
                    "',fPIPJGDate='" + SqlText(LabRep(lblPIPJGDate.Text)) + "',fPIPGCQX='" + SqlText(LabRep(lblPIPGCQX.Text)) +
                    "',fPIPYSDate='" + SqlText(LabRep(txtPIPYSDate.Text)) + "',fPIPSJJGDate='" + SqlText(LabRep(txtPIPSJJGDate.Text)) +
                    "',fPIPYQDate='" + SqlText(LabRep(lblPIPYQDate.Text)) + "',fPIPKHQRYQS='" +
                    SqlText(LabRep(BELVATRA.Common.Utils.ObjToStr(txtPIPKHQRYQS.Value, ""))) + "',fPIPYSMoney='" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPYSMoney.Text), 0) + "',fPIPZK=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPZK.Text), 0) + ",fPIPQDMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPQDMoney.Text), 0) + ",fPIPZCYSMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPZCYSMoney.Text), 0) + ",fPIPZCZKMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPZCYSMoney.Text), 0) + ",fPIPZCQDMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPZCQDMoney.Text), 0) + ",fPIPQTMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPQTMoney.Text), 0) + ",fPIPfbMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPfbMoney.Value, 0) + ",fPIPdsMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPdsMoney.Value, 0) + ",fPIPjlbtMoney =" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPjlbtMoney.Value, 0) + ",fPIPTCDJ=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPTCDJ.Text), 0) + ",fPIPQTBTMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPQTBTMoney.Text), 0) + ",fPIPZJMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPZJMoney.Text), 0) + ",fPIPJSMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPJSMoney.Text), 0) + ",fPIPSDMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPSDMoney.Value, 0) + ",fPIPZCZJMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPZCZJMoney.Value, 0) + ",fPIPZCJSMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPZCJSMoney.Value, 0) + ",fPIPMJS=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtfPIPMJS.Value, 0) + ",fPIPMJZJMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPMJZJMoney.Value, 0) + ",fPIPZJFBMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPZJFBMoney.Text), 0) + ",fPIPJSFBMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPJSFBMoney.Text), 0) + ",fPIPSDFBMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPSDFBMoney.Value, 0) + ",fPIPMJZJCBMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPMJZJCBMoney.Value, 0) + ",fPIPYSZMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPYSZMoney.Text), 0) + ",fPIPYSWSMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPYSWSMoney.Text), 0) + ",fPIPYBZMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPYBZMoney.Text), 0) + ",fPIPYBWBMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPYBWBMoney.Text), 0) + ",fPIPBKXEMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPBKXEMoney.Text), 0) + ",fPIPGCHJYSMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPGCHJYSMoney.Text), 0) + ",fPIPGCHJSSMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPGCHJSSMoney.Text), 0) + ",fPIPJLHJYBMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPJLHJYBMoney.Text), 0) + ",fPIPJLHJSBMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPJLHJSBMoney.Text), 0) + ",fPIPXEWBMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPXEWBMoney.Text), 0) + ",fPIPGYSSBMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPGYSSBMoney.Text), 0) + ",fPIPGZFDJ=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPGZFDJ.Value, 0) + ",fPIPGZFSL=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPGZFSL.Value, 0) + ",fPIPGZFZJ=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPGZFZJ.Value, 0) + ",fPIPMPDJ=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPMPDJ.Value, 0) + ",fPIPMPSL=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPMPSL.Value, 0) + ",fPIPMPZJ=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPMPZJ.Value, 0) + ",fPIPWXMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPWXMoney.Text), 0) + ",fPIPFKMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPFKMoney.Value, 0) + ",fPIPWYJMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPWYJMoney.Text), 0) + ",fPIPWYTS=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPWYTS.Value, 0) + ",fPIPWYZJ=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPWYZJ.Value, 0) + ",fPIPJSJEMoney=" +
                    BELVATRA.Common.Utils.ObjToDecimal(LabRep(lblPIPJSJEMoney.Text), 0) + ",fPIPFKMemo='" +
                    SqlText(txtPIPFKMemo.Text) + "',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() +
                    "',fPIPSpar_1='" + SqlText(BELVATRA.Common.Utils.ObjToStr(txtPIPCKXE.Value, "")) + "' ,fPIPSpar_2='" +
                    SqlText(BELVATRA.Common.Utils.ObjToStr(txtPIPCKXEMoney.Value, ""))+ "' where fPIPGuid='" + m_PIPGuid + "'";
                // Two statements are sent in one call: the income/pay update, then the quote
                // table's fFbPrice for this project's 'item' quote rows, set from the same fbMoney
                // value; rval is the count that ExecuteSql reports for the batch.
                int rval = tdb.dbSQLRemote.ExecuteSql(sql + " update tblprjquote set fFbPrice=" +
                    BELVATRA.Common.Utils.ObjToDecimal(txtPIPfbMoney.Value, 0) + " where fPrjID='" + m_prjID +
                    "' and fquotetypeid='item'");
                // Supplier rows are saved after the main update and regardless of rval; its own
                // return value is not used here.
                OfferSave();
                // A positive count closes the form; zero leaves it open so the user can retry.
                if (rval > 0)
                {
                    tMessage.ShowMsg("保存成功");
                    this.Close();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("保存失败");
                }
            }
            catch
            {
                
                tMessage.ShowMsg_Exclamation("保存失败");
            }
        }

        /// <summary>
        /// 选中操作
        /// </summary>
        private void dgPrjSR_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception while opening the dialog is swallowed, so a failed click simply does
            // nothing.
            try
            {
                // Only clicks on a button cell in a button column open the editor; other cells
                // fall through without action.
                DataGridViewButtonXCell dgvBtn = dgPrjSR.CurrentCell as DataGridViewButtonXCell;

                if (dgvBtn != null)
                {
                    DataGridViewButtonXColumn dgvBtnCol = dgPrjSR.Columns[e.ColumnIndex] as DataGridViewButtonXColumn;
                    if (dgvBtnCol != null)
                    {
                        string ss = Convert.ToString(dgvBtn.Value);
                        frmPrjOtherChargeInfo projcr = new frmPrjOtherChargeInfo();
                        projcr.Icon = this.Icon;

                        //消息提示
                        projcr.m_tmessIs = true;
                        // Column 1 holds the record id: an empty or null id means the row has no
                        // saved charge yet, so the dialog opens in add mode for this project.
                        if (dgPrjSR.CurrentRow.Cells[1].Value == null || dgPrjSR.CurrentRow.Cells[1].Value.ToString().Equals(""))
                        {
                            projcr._prjid = m_prjID;
                            projcr.Text = "添加工程其他费用(客户交款)";
                            projcr.labTitle.Text = "添加工程其他费用(客户交款)";
                            projcr.mType = "add";
                        }
                        else
                        {
                            string _fid = dgPrjSR.CurrentRow.Cells[1].Value.ToString();
                            // If no record is found for the id, the dialog still opens, but
                            // without the edit settings.
                            BELVATRA.Model.tblPrjOtherCharge _model = IXVANOR.BLL.tdb.bllPrjOtherCharge.GetModel(_fid);
                            if (_model != null)
                            {
                                // A result of "1" from GCfkqkpd blocks editing, because payment on
                                // that kind of charge has started or the node records are mixed.
                                string fkqk = GCfkqkpd(_model.fType, _model.fPrjID);
                                if (fkqk.Equals("1"))
                                {
                                    tMessage.MsgTip(dgPrjSR, "该款项已开始付款或交款，不能进行修改。");
                                    return;
                                }

                                projcr.mType = "edit";
                                projcr.modCharge = _model;
                                projcr.Icon = this.Icon;
                                projcr.Text = "修改工程其他费用(客户交款)";
                                projcr.labTitle.Text = "修改工程其他费用(客户交款)";
                            }
                        }
                        // The dialog is modal; the grid is reloaded after it closes whether or not
                        // anything changed.
                        projcr.ShowDialog();
                        ShowDgPrjSR();
                        // The child dialog reports a change by setting its Name to "yes"; only
                        // then are the dependent amounts recalculated by rerunning the handler for
                        // txtPIPCKXE.
                        if (projcr.Name.Equals("yes"))
                        {
                            //费用变化时重新计算费用
                            txtPIPCKXE_ValueChanged(null, null);
                            
                        }
                    }
                }
            }
            catch
            {
            }
        }

        //工程付款计划是否结束
        private string GCfkqkpd(string _type, string _fprjid)
        {
            // Returns "0" when editing is allowed and "1" when it is blocked, with "0" as the
            // default.
            string rvalue = "0";
            try
            {
                string stype = "";
                // Type "0" charges are checked against node payments with fIsCheck '7', every
                // other type against fIsCheck '6'; rows with fSyncRecordStatus below 0 are
                // ignored.
                if (_type.Equals("0")) //工程客户交款
                {
                    stype = "select distinct fIsComplete from tblNodePay where fSyncRecordStatus>=0 and fprjid='" + _fprjid +
                            "' and  fIsCheck='7'";
                }
                else
                {
                    stype = "select distinct fIsComplete from tblNodePay where fSyncRecordStatus>=0 and fprjid='" + _fprjid +
                            "' and  fIsCheck='6'";
                }

                System.Data.DataTable dt = tdb.dbSQLRemote.Query(stype).Tables[0];
                // Distinct completion flags decide the result: a single value of "0" gives "0", a
                // single other value gives "1", and two or more distinct values give "1". With no
                // matching rows, reading row 0 throws, and the catch leaves "0".
                if (dt != null && dt.Rows.Count<2)
                {
                    if (dt.Rows[0]["fIsComplete"].ToString().Equals("0"))
                    {
                        rvalue = "0";
                    }
                    else
                    {
                        rvalue = "1";
                    }
                }
                else
                {
                    rvalue = "1";
                }
            }
            catch 
            {
            }
            return rvalue;
        }

        /// <summary>
        /// 工程项目经理
        /// </summary>
        private void dgXMJLBK_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Works like the customer-payment grid handler but opens the payment-side charge
            // dialog and reloads dgXMJLBK afterwards, without recalculating the form totals.
            try
            {
                DataGridViewButtonXCell dgvBtn = dgXMJLBK.CurrentCell as DataGridViewButtonXCell;

                if (dgvBtn != null)
                {
                    DataGridViewButtonXColumn dgvBtnCol = dgXMJLBK.Columns[e.ColumnIndex] as DataGridViewButtonXColumn;
                    if (dgvBtnCol != null)
                    {
                        frmPrjOtherCharge projcr = new frmPrjOtherCharge();
                        projcr.Icon = this.Icon;
                        // An empty id in column 1 means a new charge, so the dialog opens in add
                        // mode for this project.
                        if (dgXMJLBK.CurrentRow.Cells[1].Value == null || dgXMJLBK.CurrentRow.Cells[1].Value.ToString().Equals(""))
                        {
                            projcr._prjid = m_prjID;
                            projcr.Text = "添加工程其他费用(工程付款)";
                            projcr.labTitle.Text = "添加工程其他费用(工程付款)";
                            projcr.mType = "add";
                        }
                        else
                        {
                            string _fid = dgXMJLBK.CurrentRow.Cells[1].Value.ToString();
                            BELVATRA.Model.tblPrjOtherCharge _model = IXVANOR.BLL.tdb.bllPrjOtherCharge.GetModel(_fid);
                            if (_model != null)
                            {
                                // The same payment check as for customer charges applies; a "1"
                                // shows a tip on this grid and stops before the dialog opens.
                                string fkqk = GCfkqkpd(_model.fType, _model.fPrjID);
                                if (fkqk.Equals("1"))
                                {
                                    tMessage.MsgTip(dgXMJLBK, "该款项已开始付款或交款，不能进行修改。");
                                    return;
                                }
                                projcr.mType = "edit";
                                projcr.modCharge = _model;
                                projcr.Icon = this.Icon;
                                projcr.Text = "修改工程其他费用(工程付款)";
                                projcr.labTitle.Text = "修改工程其他费用(工程付款)";
                            }
                        }
                        projcr.ShowDialog();
                        ShowDgXMJLBK();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes the supplier total whenever a value in column index 2 changes; edits in other
        /// columns leave the label as it is.
        /// </summary>
        private void dgGYSBK_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex.Equals(2))
                {
                    decimal dgysbkc = 0;
                    // The loop stops before the last grid row, the blank entry a grid shows for
                    // adding rows.
                    for (int i = 0; i < dgGYSBK.RowCount - 1; i++)
                    {
                        // Rows with a blank supplier name or a zero amount are left out of the
                        // sum. A null name cell throws, and the catch leaves the label unchanged.
                        if (!dgGYSBK.Rows[i].Cells["fOfferName"].Value.ToString().Trim().Equals("") && BELVATRA.Common.Utils.ObjToDecimal(dgGYSBK.Rows[i].Cells["fOfferSBMoney"].Value, 0) != 0)
                        {
                            dgysbkc = dgysbkc + BELVATRA.Common.Utils.ObjToDecimal(dgGYSBK.Rows[i].Cells["fOfferSBMoney"].Value, 0);
                        }
                    }
                    // The sum is written underlined, for example amounts 100, 0 and 50.5 give
                    // "<u>150.5</u>"; btnSave later strips the markup and saves it as
                    // fPIPGYSSBMoney.
                    this.lblPIPGYSSBMoney.Text = "<u>" + dgysbkc + "</u>"; 
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 付款情况
        /// </summary>
        /// <param name="_fktype"></param>
        /// <returns></returns>
        private System.Data.DataTable FYQurey(string _fktype)
        {
            // Returns null when the query fails; callers receive a table whose column names are
            // the Chinese aliases below.
            System.Data.DataTable dt = null;
            string sqtring = "";
            try
            {
                // The label selects the charge type: customer receipts use ftype '1', project
                // manager allocations '0', supplier payments '2'. All three queries exclude rows
                // with fSyncRecordStatus of -1, the mark OfferSave uses for deleted supplier rows,
                // and sort by fTime.
                switch (_fktype)
                {
                    case "工程收款":
                        sqtring = "select fid as ID,fcosttype as 费用类别,fYSMoney as 应收,fMoney as 实收,\r\n" +
                                  "fTime as 日期,ftxt as 备注 from tblPrjOtherCharge where fSyncRecordStatus>-1 and ftype='1' and fPrjID='" +
                                  m_prjID + "' order by fTime ";
                        break;
                    case "项目经理拨款":
                        sqtring = "select fid as ID,fcosttype as 费用类别,fYSMoney as 应拨,\r\n" +
                                  "fMoney as 实拨,fTime as 日期,ftxt as 备注 from tblPrjOtherCharge where ftype='0' and\r\n" +
                                  "fSyncRecordStatus>-1 and fPrjID='" + m_prjID + "'  order by fTime ";
                        break;
                    case "供应商拨款":
                        sqtring = "select fid as ID,fcosttype as 供应商,fMoney as 实拨,fTime as 日期,ftxt as 备注\r\n" +
                                  "from tblPrjOtherCharge where fSyncRecordStatus>-1 and ftype='2' and fPrjID='" + m_prjID +
                                  "'  order by fTime ";
                        break;
                }

                // A label other than the three cases leaves the query text empty, and a failing
                // query call returns null through the catch.
                dt = tdb.dbSQLRemote.Query(sqtring).Tables[0];
            }
            catch 
            {
            }
            return dt;
        }

        //调度费改变
        private void txtPIPdsMoney_ValueChanged(object sender, EventArgs e)
        {
            // Derived labels are refreshed from named formulas in FormulaReckon, each parsed to a
            // double (0 if unparsable), rounded to 2 places by tUtils.Round and wrapped in <u>
            // markup.
            try
            {
                #region//自动计算
                //非程控面积计算
                if (txtPIPGZFZJ.Focused || txtPIPWYZJ.Focused || txtPIPMPZJ.Focused)
                {
                    // Focus in any of the three total boxes means the user is typing a total, so
                    // m_ctzdjs is set to 1, which skips the automatic recalculation. This method
                    // never resets it to 0.
                    m_ctzdjs = 1;
                }
                if (m_ctzdjs.Equals(0))
                {
                    // The outputs include receivable and outstanding totals, allocation totals,
                    // the maintenance fund, the penalty, the settlement amount and the allocation
                    // limit, all later saved by btnSave.
                    lblPIPYSZMoney.Text = "<u>" +
                                          tUtils.Round(BELVATRA.Common.Utils.StrToDobule(FormulaReckon("应收总金额"), 0d), 2).ToString() + "</u>";
                    lblPIPYSWSMoney.Text = "<u>" +
                                           tUtils.Round(BELVATRA.Common.Utils.StrToDobule(FormulaReckon("未收款").ToString(), 0d), 2).ToString() +
                                           "</u>";

                    lblPIPYBZMoney.Text = "<u>" +
                                          tUtils.Round(BELVATRA.Common.Utils.StrToDobule(FormulaReckon("应拨总金额").ToString(), 0d), 2).ToString() +
                                          "</u>";
                    lblPIPYBWBMoney.Text = "<u>" +
                                           tUtils.Round(BELVATRA.Common.Utils.StrToDobule(FormulaReckon("未拨款").ToString(), 0d), 2).ToString() +
                                           "</u>";

                    lblPIPWXMoney.Text = "<u>" +
                                         tUtils.Round(BELVATRA.Common.Utils.StrToDobule(FormulaReckon("维修基金").ToString(), 0d), 2).ToString() +
                                         "</u>";

                    lblPIPWYJMoney.Text = "<u>" +
                                          tUtils.Round(BELVATRA.Common.Utils.StrToDobule(FormulaReckon("违约金").ToString(), 0d), 2).ToString() +
                                          "</u>";
                    lblPIPJSJEMoney.Text = "<u>" +
                                           tUtils.Round(BELVATRA.Common.Utils.StrToDobule(FormulaReckon("工程结算金额").ToString(), 0d), 2).ToString() +
                                           "</u>";

                    lblPIPBKXEMoney.Text = "<u>" +
                                           tUtils.Round(BELVATRA.Common.Utils.StrToDobule(FormulaReckon("拨款限额").ToString(), 0d), 2).ToString() +
                                           "</u>";
                    }
                #endregion
            }
            catch 
            {
            }
        }

        /// <summary>
        /// //标签替换
        /// </summary>
        /// <param name="lab"></param>
        /// <returns></returns>
        private string LabRep(string lab)
        {
            // Removes every <u> and </u> tag, so "<u>12.5</u>" becomes "12.5". A null input throws
            // inside the try, and the catch returns null.
            try
            {
                lab = lab.Replace("<u>", "").Replace("</u>", "");
                return lab;
            }
            catch 
            {
                return lab;
            }
        }

        /// <summary>
        /// SQL文本转义
        /// </summary>
        private static string SqlText(string text)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, for
            // example a'b becomes a''b; null stays null.
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// 付款备注
        /// </summary>
        private void btnPIPFKMemo_Click(object sender, EventArgs e)
        {
            // Toggles the payment-memo panel; the memo text itself is saved by btnSave from
            // txtPIPFKMemo.
            try
            {
                if (expPIPFKMemo.Visible)
                {
                    expPIPFKMemo.Visible = false;
                }
                else
                {
                    expPIPFKMemo.Visible = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 供应商保存
        /// </summary>
        /// <returns></returns>
        private int OfferSave()
        {
            // Builds all supplier changes into one batch of SQL statements and runs it in one
            // call, returning the count that ExecuteSql reports, or 0 when there was nothing to
            // send.
            int rval = 0;
            try
            {
                string sql = "";
                string idss = "";
                // Like the total handler, the last grid row is skipped.
                for (int i = 0; i < dgGYSBK.RowCount - 1; i++)
                {
                    if (!dgGYSBK.Rows[i].Cells["fOfferName"].Value.ToString().Trim().Equals(""))
                    {
                        // A row with a name and an existing fID updates that charge in place; a
                        // named row without an id is inserted with a new GUID, ftype '2' and this
                        // project's id, so FYQurey lists it as a supplier payment.
                        if (dgGYSBK.Rows[i].Cells["fID"].Value != null &&
                            !dgGYSBK.Rows[i].Cells["fID"].Value.ToString().Trim().Equals(""))
                        {
                            sql = sql + " update tblPrjOtherCharge set fcosttype='" +
                                  SqlText(dgGYSBK.Rows[i].Cells["fOfferName"].Value.ToString().Trim()) + "',fMoney=" +
                                  BELVATRA.Common.Utils.ObjToDecimal(dgGYSBK.Rows[i].Cells["fOfferSBMoney"].Value, 0) +
                                  ",fTime='" + BELVATRA.Common.Utils.GetDate(dgGYSBK.Rows[i].Cells["fOfferDate"].Value.ToString().Trim()) +
                                  "',ftxt='" + SqlText(dgGYSBK.Rows[i].Cells["fOfferMeno"].Value.ToString().Trim()) +
                                  "',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() +
                                  "' where fid='" + dgGYSBK.Rows[i].Cells["fID"].Value.ToString().Trim() + "'";
                        }
                        else
                        {
                            sql = sql + " insert into tblPrjOtherCharge (fid,fcosttype,fMoney,fTime,ftxt,ftype,fPrjID) values ( '" +
                                  BELVATRA.Common.Utils.getGUID() + "','" +
                                  SqlText(dgGYSBK.Rows[i].Cells["fOfferName"].Value.ToString().Trim()) + "','" +
                                  BELVATRA.Common.Utils.ObjToDecimal(dgGYSBK.Rows[i].Cells["fOfferSBMoney"].Value, 0) + "','" +
                                  BELVATRA.Common.Utils.GetDate(dgGYSBK.Rows[i].Cells["fOfferDate"].Value.ToString().Trim()) +
                                  "','" + SqlText(dgGYSBK.Rows[i].Cells["fOfferMeno"].Value.ToString().Trim()) + "','2','" + m_prjID+"')";
                        }
                    }
                    else
                    {
                        // A row whose name was cleared but that has an id is marked for deletion;
                        // its id is quoted and joined with commas, for example 'a','b', for the IN
                        // list below.
                        if (!dgGYSBK.Rows[i].Cells["fID"].Value.ToString().Trim().Equals(""))
                        {
                            if (idss.Length>0)
                            {
                                idss = idss + ",";
                            }
                            idss = idss + "'" + dgGYSBK.Rows[i].Cells["fID"].Value.ToString().Trim() + "'";
                        }
                    }
                }
                if (!idss.Equals(""))
                {
                    // Deletion is a soft delete: fSyncRecordStatus is set to -1, which the queries
                    // in this file filter out.
                    sql = sql + " update tblPrjOtherCharge set fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() +
                          "',fSyncRecordStatus=-1 where fid in (" + idss + ")";
                }
                // Skips the database call when there are no rows to update, insert or delete.
                if (!sql.Equals(""))
                {
                    rval = tdb.dbSQLRemote.ExecuteSql(sql);
                }
            }
            catch 
            {
                
                // Errors are rethrown, so btnSave's catch shows the failure message, even though
                // the main update was already sent.
                throw;
            }
            return rval;
        }
    }
}
