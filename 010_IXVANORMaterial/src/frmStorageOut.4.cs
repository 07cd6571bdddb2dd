/*
 * Drives the toolbar and picker actions of the stock-out form. On issue, every grid row with an ID
 * becomes an UPDATE of tblStorageOutList, and the header total follows. These statements go into
 * the shared sqlList field and are handed to the workflow's TaskPass. Only after that pass
 * succeeds are the project quote lines updated with the issued quantities. Picking a project fills
 * the grid from its quote lines, and each row keeps an fQuoteGoodsID so the issue step can write
 * back to that quote line. The m_jysh flag set to "yes" skips the confirmation and issues the
 * applied quantity instead of the entered one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BELVATRA.Common;
using BELVATRA.Model;
using BELVATRA.BLL;
using IXVANOR.Print.rptDrarelin;
using IXVANOR.Material;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

using IXVANOR.Selected;
using IXVANOR.Project;
using IXVANOR.BLL;
using IXVANOR.Print;
using IXVANOR.BaseInfo;
using System.Drawing.Drawing2D;

namespace IXVANOR.Material
{
    public partial class frmStorageOut : Office2007Form
    {
        /// <summary>
        ///  点击出库按钮
        /// </summary>
        private void tToolBar162_OnStorageOutButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Focus moves off the grid first, so an open cell edit can finish before the cell
                // values are read below.
                tToolBar161.Focus();
                // With m_jysh equal to "yes" the condition short-circuits, so the confirmation
                // question is shown only when that flag is off.
                if (m_jysh.Equals("yes") || tMessage.ShowMsg_Question("确定要出库吗？") == DialogResult.Yes)
                {
                    string strError = "";
                    // The list is rebuilt on every click so statements from an earlier attempt are
                    // not sent again; the pass handler reads the same field.
                    sqlList = new List<string>();
                    // StorageOut reports failure through strError, and that message is shown in
                    // the else branch at the end.
                    if (StorageOut(m_jysh, ref strError))
                    {
                        string sqlStorageOutList = "";
                        decimal fSumMoney = 0;
                        if (dgGrid != null && dgGrid.Rows != null && dgGrid.Rows.Count > 0)
                        {
                            for (int i = 0; i < dgGrid.Rows.Count; i++)
                            {
                                // Rows whose ID cell is empty or blank produce no UPDATE and add
                                // nothing to the total.
                                if (dgGrid.Rows[i].Cells["ID"].Value != null && dgGrid.Rows[i].Cells["ID"].Value.ToString().Trim().Length > 0)
                                {
                                    decimal fNumber = 0;
                                    // The quantity written to fNumber is the applied amount when
                                    // m_jysh is "yes", otherwise the amount entered in the fNumber
                                    // cell.
                                    if (m_jysh.Equals("yes"))
                                    {
                                        //禁用订单审核开启后，未出数量=申请数量，不进行判断
                                        fNumber = Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fApplyNumber"].Value, 0);
                                    }
                                    else
                                    {
                                        fNumber = Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fNumber"].Value, 0);
                                    }
                                    // The remainder always uses the entered cell, whatever the
                                    // flag: applied 10 and entered 7 give fSYNum 3, while fNumber
                                    // is written as 7, or 10 when m_jysh is "yes".
                                    decimal fSYNum = Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fApplyNumber"].Value, 0) - Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fNumber"].Value, 0);

                                    // The row is matched by fID equal to the grid's ID cell. The
                                    // fSJNum column always receives the entered fNumber cell. Text
                                    // cells pass through SqlText, while the two computed decimals
                                    // are concatenated directly.
                                    sqlStorageOutList = " UPDATE tblStorageOutList SET [fApplyNumber] ='" + SqlText(dgGrid.Rows[i].Cells["fApplyNumber"].Value) + "',[fNumber] =" + fNumber + ",[fCostAvgPrice] ='" + SqlText(dgGrid.Rows[i].Cells["fCostAvgPrice"].Value) +
                                     "',[fsumPrice] ='" + SqlText(dgGrid.Rows[i].Cells["fCostSumPrice"].Value) + "',[fSJNum]='" + SqlText(dgGrid.Rows[i].Cells["fNumber"].Value) + "',fSYNum=" + fSYNum + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' WHERE [fID]='" + SqlText(dgGrid.Rows[i].Cells["ID"].Value) + "'";
                                    // The header total is the sum of fCostSumPrice over the
                                    // included rows; rows of 50 and 30 give 80.
                                    fSumMoney += Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fCostSumPrice"].Value, 0);

                                    sqlList.Add(sqlStorageOutList);
                                }
                            }
                            // Added once after the loop and only when the grid has rows, so the
                            // header total reflects exactly the rows updated above.
                            sqlStorageOutList = "update tblStorageOut  set fsumMoney = '" + fSumMoney + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fStorageOutID = '" + SqlText(modInfo.fStorageOutID) + "'";

                            sqlList.Add(sqlStorageOutList);
                        }
                        //审核通过
                        string message = "";
                        // The message text is recorded with the workflow pass and differs only by
                        // the m_jysh flag.
                        if (m_jysh.Equals("yes"))
                        {
                            message = "禁用审核，自动通过";
                        }
                        else
                        {
                            message = "同意";
                        }
                        // The row and header UPDATEs travel to TaskPass inside sqlList together
                        // with the fixed step code; the quote updates and printing below run only
                        // if it returns true.
                        if (tdb.bllWF.TaskPass(strWfName, modInfo.fStorageOutID, "03", message, loginInfo.loginUserInfo, sqlList, ref strError))
                        {
                            string sqlQuoteUseNum = "";
                            List<String> sqlQuoteUseNumlist = new List<string>();
                            decimal fNumber1 = 0;
                            string fQuoteGoodsID11 = "";

                            // Unlike the first loop, this one has no ID check and builds one quote
                            // update for every grid row.
                            for (int j = 0; j < dgGrid.Rows.Count; j++)
                            {
                                // The same flag choice as above: applied quantity when m_jysh is
                                // "yes", entered quantity otherwise.
                                fNumber1 = Utils.StrToDecimal(dgGrid.Rows[j].Cells[m_jysh.Equals("yes") ? "fApplyNumber" : "fNumber"].Value, 0);

                                fQuoteGoodsID11 = Utils.ObjToStr(dgGrid.Rows[j].Cells["fQuoteGoodsID"].Value, "");

                                // fUseNum is set to the quantity rather than added to it, and
                                // fSurplusNum becomes fInNum minus that quantity. For example,
                                // fInNum 20 and quantity 7 give 13, with a null fInNum counted as
                                // 0.
                                sqlQuoteUseNum = "update tblprjgoodsquote set fUseNum=" + fNumber1 + ",fSurplusNum=(ISNULL(fInNum,0)-" + fNumber1 + ") where  fid ='" + SqlText(fQuoteGoodsID11) + "'";
                                sqlQuoteUseNumlist.Add(sqlQuoteUseNum);
                            }
                            // Runs as its own batch after the workflow pass has already succeeded.
                            tdb.dbSQLRemote.ExecuteSqlTran(sqlQuoteUseNumlist);
                            //打印
                            if (txtStorageOutID.Text.Length > 0)
                            {
                                // The report is filtered by appending an AND clause on the
                                // stock-out ID taken from the text box.
                                frmPrintView frm = new frmPrintView();
                                frm.LoadReportData("Storage_out", " and tblStorageOut.fStorageOutID='" + SqlText(txtStorageOutID.Text) + "'", false, true);
                                frm.Icon = this.Icon;
                            }
                            // The form closes only on the successful path; failures leave it open
                            // with the error shown.
                            this.Close();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation(strError);
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation(strError);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception in the whole sequence ends here with its message after the fixed
                // prefix.
                tMessage.ShowMsg_Exclamation("出库失败。" + ex.Message);
            }
        }

        /// <summary>
        /// 点击退回按钮
        /// </summary>
        private void tToolBar162_OnReturnButtonClick(object sender, EventArgs e)
        {
            try
            {
                string strError = "";
                if (tMessage.ShowMsg_Question("您确定要退回吗？") == DialogResult.Yes)
                {
                    // The return is recorded at the current workflow step with no extra SQL
                    // statements.
                    if (tdb.bllWF.TaskReturn(strWfName, modInfo.fStorageOutID, strCurrentStep, "不同意", loginInfo.loginUserInfo, null, ref strError))
                    {
                        tMessage.ShowMsg("退回成功。");
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation(strError);
                    }
                }
                // Reached whether the user answered yes or no, so the form closes in both cases.
                this.Close();
            }
            catch
            {

            }
        }
        /// <summary>
        /// 点击审核通过按钮
        /// </summary>
        private void tToolBar162_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                string strError = "";
                // Passes the sqlList field as it stands; that field is rebuilt only in the
                // stock-out handler.
                if (tdb.bllWF.TaskPass(strWfName, modInfo.fStorageOutID, strCurrentStep, "同意", loginInfo.loginUserInfo, sqlList, ref strError))
                {
                    tMessage.ShowMsg("审核通过。");
                    this.Close();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation(strError);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 保存表格列宽
        /// </summary>
        private void dgGrid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Column widths are stored for this form under the logged-in user's ID.
                tGrid.GridColumnWidth_Save(this, ref dgGrid, loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }
        //选客户
        private void txtClientName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // After the dialog closes, its model fields are copied into the text boxes. If the
                // model is missing, the resulting exception is swallowed by the empty catch.
                frmSelectedOffer frm = new frmSelectedOffer();
                frm.Icon = this.Icon;
                frm.ShowDialog();
                txtClientID.Text = frm.model.fClientID;
                txtClientName.Text = frm.model.fClientName;
                txtSHDZ.Text = frm.model.fAdd;
            }
            catch
            {

            }
        }

        /// <summary>
        /// 选工程
        /// </summary>
        private void txtProjectName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                frmProjectList frmprjlist = new frmProjectList();
                frmprjlist.CloseID = "1";
                frmprjlist.Icon = this.Icon;
                frmprjlist.ShowDialog();
                txtProjectID.Text = frmprjlist.modPrj.fPrjID;
                txtProjectName.Text = frmprjlist.modPrj.fPrjName;
                txtClientID.Text = frmprjlist.modPrj.fClientID;
                txtClientName.Text = frmprjlist.modPrj.fClientName;
                txtXMJL.Text = frmprjlist.modPrj.fItemMgrName;

                // The phone lookup runs only when the project has a manager ID. It takes ftel from
                // the first matching active user row.
                if (!frmprjlist.modPrj.fItemMgrID.Equals(""))
                {
                    string sqlsp = " select ftel from twfuserinfo where fSyncRecordStatus>=0 and fuserid='"+SqlText(frmprjlist.modPrj.fItemMgrID)+"'";
                    DataTable dtsp = tdb.dbSQLRemote.Query_dt(sqlsp);
                    if (dtsp != null && dtsp.Rows.Count>0)
                    {
                        txtXMJLDH.Text = dtsp.Rows[0]["ftel"].ToString();
                    }
                }

                txtSHDZ.Text = frmprjlist.modPrj.fAdd;
                txtClientTel.Text = frmprjlist.modPrj.fTel;

                // The quote ID and name chosen in the project dialog are kept on the form.
                quoteID = frmprjlist.quoteid;
                quoteName = frmprjlist.quotename;

                array = tdb.bllPrjItemMgr.getItemID(frmprjlist.modPrj.fPrjID);

                // Fills the grid from the chosen project's quote lines.
                getGoods(frmprjlist.modPrj.fPrjID);
            }
            catch
            {
            }
        }

        private void getGoods(string prjid)
        {
            try
            {
                // Reads the project's quote lines, leaving out rows whose fSyncRecordStatus is
                // below zero.
                string sql = @"select fid,fGoodsID,fPriceAvg,fTxt,fGoodsName,fUnit,fSpec,fNumber,fPrice
                        from tblprjgoodsquote where fprjid='" + SqlText(prjid) + "' and fSyncRecordStatus>=0";
                DataTable dt = tdb.dbSQLRemote.Query_dt(sql);
                int index = 0;
                if (dt != null && dt.Rows.Count > 0)
                {
                    // An empty grid is replaced without asking; a grid that already has rows is
                    // replaced only after the user agrees.
                    if (dgGrid.RowCount < 1||tMessage.ShowMsg_Question("要替换为所选工程中的材料吗？") == DialogResult.Yes)
                    {
                        this.dgGrid.Rows.Clear();
                       
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dgGrid.Rows.Add();
                            // Each row gets a fresh GUID as its ID, which the issue step later
                            // uses as the fID of its tblStorageOutList update.
                            this.dgGrid.Rows[index].Cells["ID"].Value = Utils.getGUID();
                            // Keeps the quote line's fid, which the issue step uses to update
                            // fUseNum and fSurplusNum on that line.
                            this.dgGrid.Rows[index].Cells["fQuoteGoodsID"].Value = dt.Rows[i]["fid"].ToString();
                            BELVATRA.Model.tblGoodsInfo goodsInfo = new BELVATRA.Model.tblGoodsInfo();
                            goodsInfo = tdb.bllGoodsInfo.GetModel(dt.Rows[i]["fGoodsID"].ToString());
                            this.dgGrid.Rows[index].Cells["GoodsID"].Value = dt.Rows[i]["fGoodsID"].ToString();
                            this.dgGrid["fAvgPrice", index].Value = Utils.ObjToDouble(dt.Rows[i]["fPriceAvg"].ToString(), 0.00);
                            // A goods number that is missing or empty is shown as a single space.
                            if (goodsInfo == null || goodsInfo.fGoodsNb == null || goodsInfo.fGoodsNb.Equals("") || goodsInfo.fGoodsNb.Length <= 0)
                            {
                                this.dgGrid["fGoodsNb", index].Value = " ";
                            }
                            else
                            {
                                this.dgGrid["fGoodsNb", index].Value = goodsInfo.fGoodsNb;
                            }
                            this.dgGrid["fTxt", index].Value = dt.Rows[i]["fTxt"].ToString();
                            this.dgGrid["fGoodsName", index].Value = dt.Rows[i]["fGoodsName"].ToString();
                            this.dgGrid["fUnit", index].Value = dt.Rows[i]["fUnit"].ToString();
                            this.dgGrid["fSpec", index].Value = dt.Rows[i]["fSpec"].ToString();
                            // The quote's fNumber becomes the applied quantity and its fPrice
                            // fills the cost-sum column; unparsable values become 0.
                            this.dgGrid["fApplyNumber", index].Value = Utils.ObjToDouble(dt.Rows[i]["fNumber"].ToString(), 0.00);
                            this.dgGrid["fCostSumPrice", index].Value = Utils.ObjToDouble(dt.Rows[i]["fPrice"].ToString(), 0.00);
                            index++;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        ////获取入库商品信息
        private void getGoodsInfo(string[] Array)
        {
            try
            {
                int index = 0;
                // The grid is cleared once, and index keeps counting across all item IDs. Two
                // items with 3 and 2 goods fill rows 0 to 4.
                dgGrid.Rows.Clear();
                for (int i = 0; i < Array.Length; i++)
                {
                    List<BELVATRA.Model.tblItemGoods> itemGoods = tdb.bllItemGoods.GetModelList(" tblItemGoods.fItemID='" + SqlText(Array[i]) + "'");
                    if (itemGoods.Count > 0)
                    {
                        foreach (BELVATRA.Model.tblItemGoods model in itemGoods)
                        {
                            this.dgGrid.Rows.Add();
                            this.dgGrid.Rows[index].Cells["ID"].Value = model.fItemGoodsID;
                            BELVATRA.Model.tblGoodsInfo goodsInfo = new BELVATRA.Model.tblGoodsInfo();
                            goodsInfo = tdb.bllGoodsInfo.GetModel(model.fGoodsID);
                            // This value is always replaced just below by the goods ID, or by a
                            // space when the goods record has none.
                            this.dgGrid.Rows[index].Cells["GoodsID"].Value = txtNb.Text.Trim();
                            if (goodsInfo.fGoodsID == null)
                            {
                                this.dgGrid.Rows[index].Cells["GoodsID"].Value = " ";
                            }
                            else
                            {
                                this.dgGrid.Rows[index].Cells["GoodsID"].Value = goodsInfo.fGoodsID;
                            }

                            // An empty price shows 0 in the average-price column; otherwise the
                            // goods price is shown.
                            if (goodsInfo.fPrice.Equals(""))
                            {
                                this.dgGrid["fAvgPrice", index].Value = 0;
                            }
                            else
                            {
                                this.dgGrid["fAvgPrice", index].Value = goodsInfo.fPrice;
                            }
                            if (goodsInfo.fGoodsNb == null || goodsInfo.fGoodsNb.Equals("") || goodsInfo.fGoodsNb.Length <= 0)
                            {
                                this.dgGrid["fGoodsNb", index].Value = " ";
                            }
                            else
                            {
                                this.dgGrid["fGoodsNb", index].Value = goodsInfo.fGoodsNb;
                            }
                            if (goodsInfo.fTxt == null || goodsInfo.fTxt.Equals("") || goodsInfo.fTxt.Length <= 0)
                            {
                                this.dgGrid["fTxt", index].Value = " ";
                            }
                            else
                            {
                                this.dgGrid["fTxt", index].Value = goodsInfo.fTxt;
                            }
                            this.dgGrid["fGoodsName", index].Value = goodsInfo.fGoodsName;
                            this.dgGrid["fUnit", index].Value = goodsInfo.fUnit;
                            this.dgGrid["fSpec", index].Value = goodsInfo.fSpec;
                            this.dgGrid["fApplyNumber", index].Value = model.fNumber;
                            // The cost sum is quantity times goods price; 4 at 2.5 gives 10.
                            this.dgGrid["fCostSumPrice", index].Value = model.fNumber * goodsInfo.fPrice;
                            index++;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        //选择收货人
        private void txtPayeeUserName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                frmUserInfo frm = new frmUserInfo();
                frm.Icon = this.Icon;
                frm.isSelect = true;
                frm.ShowDialog();
                // The chosen user's ID and name fill the receiver fields; the payee picker and the
                // applicant picker differ only in which boxes they set.
                txtPayeeUserID.Text = frm.modUser.fUserID;
                txtPayeeUserName.Text = frm.modUser.fUserName;
            }
            catch
            {
            }
        }
        //选择申请人
        private void txtDeclarerName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                frmUserInfo frm = new frmUserInfo();
                frm.Icon = this.Icon;
                frm.isSelect = true;
                frm.ShowDialog();
                txtDeclarerID.Text = frm.modUser.fUserID;
                txtDeclarerName.Text = frm.modUser.fUserName;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 一键发货
        /// </summary>
        private void tToolBar162_OnMoveNextButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Only in the "storage_out" operation does this copy each row's applied quantity
                // into fNumber, so the next issue sends the full applied amounts.
                if (strWfOper == "storage_out")
                {
                    for (int i = 0; i < dgGrid.Rows.Count; i++)
                    {
                        dgGrid["fNumber", i].Value = dgGrid["fApplyNumber", i].Value;
                    }
                }
            }
            catch
            {

            }
        }

        private void tToolBar162_OnRefreshButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Fees can be saved only for a record that exists, not for one still in add mode.
                if (modInfo == null || Type.Equals("add"))
                {
                    tMessage.ShowMsg_Exclamation("请先保存出库信息。");
                    return;
                }
                // Both fee boxes are parsed as decimals with 0 as the fallback. ExecuteSql
                // returning more than zero is taken as the header row having been updated.
                string strSql = "update tblStorageOut set fSLF=" + Utils.ObjToDecimal(txtSLF.Value, 0) + ", fYF=" + Utils.ObjToDecimal(txtYF.Value, 0) + ",fSyncLastModifyDate='" + Utils.GetDateTime_dt() + "' where fStorageOutID='" + SqlText(modInfo.fStorageOutID) + "'";
                if (tdb.dbSQLRemote.ExecuteSql(strSql) > 0)
                {
                    tMessage.ShowMsg("修改运费/上楼费成功。");
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("修改运费/上楼费失败。");
                }
            }
            catch
            {
            }
        }

        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A red border is cleared back to the default empty colour as soon as the amount
                // text changes.
                if (this.txtMoney.Border.BorderColor == Color.Red)
                {
                    this.txtMoney.Border.BorderColor = new Color();
                }
            }
            catch
            {
            }
        }
    }
}
