/*
 * Turns the outbound-stock grid into SQL statements and handles the grid and picker events of the
 * stock-out form. StorageOut works out, for each material row, the new stock quantity and weighted
 * price. It adds those updates, a movement log row and price updates to the shared sqlList, which
 * nothing here runs. The grid handlers keep each row's fCostSumPrice and the form total in
 * Money/txtMoney current, using blnGridEdit to block re-entry. The picker buttons open modal forms
 * and copy the chosen client, project, user or warehouse into the text boxes. Deleting a material
 * also re-marks, in TdgpKH.dgData, the materials still in the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;

namespace IXVANOR.Material
{
    public partial class frmStorageOut : DevComponents.DotNetBar.Office2007Form
    {
        #region StorageOut(_type)

        /// <summary>
        /// 出库。
        /// </summary>
        /// <param name="_type">两个选项yes/其它,yes状态下由warehousekeeper进行的操作</param>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public bool StorageOut(string _type, ref string _msg)
        {
            // Stays true unless an exception is caught. A failed check returns false directly with
            // _msg set.
            bool blnRet = true;
            try
            {
                string pub_DBNow;
                // Read once from the server, so every statement built in this call carries the
                // same timestamp.
                pub_DBNow = IXVANOR.BLL.tdb.dbSQLRemote.getDBDateTime();

                // With no rows, nothing is queued and the method returns true.
                if (dgGrid != null && dgGrid.Rows != null && dgGrid.Rows.Count > 0)
                {
                    #region 出库入库处理
                    for (int i = 0; i < dgGrid.Rows.Count; i++)
                    {
                        // Rows with an empty GoodsID, such as the grid's blank new row, are
                        // skipped without a message.
                        if (dgGrid.Rows[i].Cells["GoodsID"].Value != null && dgGrid.Rows[i].Cells["GoodsID"].Value.ToString().Trim().Length > 0)
                        {
                            string strGoodsID = dgGrid.Rows[i].Cells["GoodsID"].Value.ToString().Trim();
                            decimal decNum = 0;//出库数量
                            decimal decCostAvg = 0;//加权价
                            decimal decCostSum = 0;//总额
                            // In "yes" mode the applied quantity fApplyNumber is taken as it is.
                            // In any other mode fNumber is read and must be above zero.
                            if (_type.Equals("yes"))
                            {
                                decNum = BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fApplyNumber"].Value);
                            }
                            else
                            {
                                #region
                                decNum = BELVATRA.Common.Utils.ObjToDecimal( dgGrid.Rows[i].Cells["fNumber"].Value);
                                if (decNum <= 0)
                                {
                                    // The message gives the 1-based row number plus the goods
                                    // number and name, and focus moves to that cell. Statements
                                    // for earlier rows stay in sqlList when this returns.
                                    _msg = "请输入第" + (i + 1) + "行材料（" + BELVATRA.Common.Utils.ObjToStr(dgGrid.Rows[i].Cells["fGoodsNb"].Value, "") + "/" + BELVATRA.Common.Utils.ObjToStr(dgGrid.Rows[i].Cells["fGoodsName"].Value, "") + "）的数量。";
                                    dgGrid.CurrentCell = dgGrid.Rows[i].Cells["fNumber"];
                                    return false;

                                }
                                #endregion
                            }
                            // The outgoing value is quantity times the row's cost average, e.g. 3
                            // × 12.50 = 37.50.
                            decCostAvg = BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fCostAvgPrice"].Value);
                            decCostSum = decNum * decCostAvg;

                            #region 出库
                            string strSQL = "";
                            // The warehouse is resolved again from the combo text on every row. If
                            // it is missing, the method returns false after earlier rows were
                            // already queued.
                            DevComponents.DotNetBar.ComboBoxItem cmbItem = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbWh, "", cmbWh.Text);
                            if (cmbItem == null || cmbItem.Name.Trim().Length < 1)
                            {
                                cmbWh.Focus();
                                tMessage.MsgTip(cmbWh, "请选择仓库。");
                                _msg = "请选择仓库。";
                                return false;
                            }
                            txtWhID.Text = cmbItem.Name;
                            string fWareHouseID = txtWhID.Text.Trim();

                            decimal fOldNumber = 0;//原库存数量
                            decimal fBeforeAvg = 0;//加权价
                            decimal fBeforeMoney = 0;//总额
                            decimal fNumber = 0;//出库后数量
                            decimal fAvgPrice = 0;//最新价格
                            decimal fMoney = 0;//最新费用
                            //库存记录ID
                            string strStorageInOutID = "";
                            // Finds the stock record for this goods and warehouse. If several
                            // match, only the first is used.
                            List<BELVATRA.Model.tblGoodStorage> modStorList =
                                IXVANOR.BLL.tdb.bllGoodStorage.GetModelList(" fGoodsID='" + SqlText(strGoodsID) + @"' and fWareHouseID='" + SqlText(fWareHouseID) + "'");
                            if (modStorList != null && modStorList.Count > 0)
                            {
                                strStorageInOutID = modStorList[0].fID;
                                fOldNumber = BELVATRA.Common.Utils.ObjToDecimal(modStorList[0].fNumber);
                                fBeforeAvg = BELVATRA.Common.Utils.ObjToDecimal(modStorList[0].fAvgPrice);
                                fBeforeMoney = BELVATRA.Common.Utils.ObjToDecimal(modStorList[0].fMoney);
                            }
                            else
                            {
                                // Without a stock record the old stock counts as zero, so the new
                                // quantity becomes minus the outgoing quantity.
                                fOldNumber = 0;
                                fBeforeAvg = 0;
                                fBeforeMoney = 0;
                            }

                            // Worked case: stock 10 worth 50 at avg 5, and 4 go out at cost 6.
                            // Then fNumber = 6 and dec = 50 − 24 = 26, giving avg 26/6 ≈ 4.33 and
                            // money 26. If dec or fNumber is not above zero, fAvgPrice and fMoney
                            // stay 0; taking out all 10 gives 0, 0, 0.
                            fNumber = fOldNumber - decNum;
                            decimal dec = fBeforeMoney - decCostSum;
                            if (dec > 0 && fNumber > 0)
                            {
                                if (fNumber == 0)
                                {
                                    fAvgPrice = fBeforeAvg;
                                    fMoney = 0;
                                }
                                else
                                {
                                    // The new average is the money left divided by the quantity
                                    // left.
                                    fAvgPrice =dec/fNumber;

                                    fMoney = fBeforeMoney - decCostSum;
                                }
                            }


                        
                            // An existing record gets fNumber and fDoNumber set to the new
                            // quantity and money values rounded to 2 places. fLastInAvgPrice is
                            // set to this outgoing cost average, and fIsUpdate is set to '1'.
                            if (strStorageInOutID != null && strStorageInOutID.Trim().Length > 0)
                            {
                                strSQL = " update tblGoodStorage set  fNumber='" + fNumber + "',fDoNumber='" + fNumber + @"',fAvgPrice='" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(fAvgPrice), 2) + @"',fMoney='" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(fMoney), 2) + @"',fIsUpdate='1',fLastInDate='" + IXVANOR.BLL.loginInfo.DateToday + @"',fLastInAvgPrice='" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(decCostAvg), 2) + @"',fLastDate='" + pub_DBNow + @"',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + @"' where fID='" + SqlText(strStorageInOutID) + @"' and fWareHouseID='" + SqlText(fWareHouseID) + @"'";
                                sqlList.Add(strSQL);
                            }
                            else
                            {
                                // With no record, a new stock row is inserted under a fresh GUID.
                                // fLastInDate takes modInfo.fWriteTime, fLastDate takes the login
                                // date, and fWriteTime takes the server time.
                                strSQL = @"insert into tblGoodStorage(fID,fGoodsID,fNumber,fDoNumber,fAvgPrice
                                    ,fLastInDate,fLastDate,fLastInAvgPrice,fWriteUserID,fMoney,fWriteUserName,fWriteTime,fIsUpdate,fWareHouseID) 
                                     values('" + (BELVATRA.Common.Utils.getGUID()) + "','" + SqlText(strGoodsID) + @"','" + fNumber + @"','" + fNumber + @"',
                                      '" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(fAvgPrice), 2) + @"',
                                    '" + modInfo.fWriteTime + @"','" + IXVANOR.BLL.loginInfo.DateToday + @"',
                                    '" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(decCostAvg), 2) + @"','" + SqlText(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + @"',
                                      '" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(fMoney), 2) + @"',
                                    '" + SqlText(IXVANOR.BLL.loginInfo.loginUserInfo.fUserName) + @"','" + pub_DBNow + @"','1','" + SqlText(fWareHouseID) + @"')";
                                sqlList.Add(strSQL);
                            }






                            // The movement log row records the before, outgoing and after
                            // quantity, average and money for this line. Its in-columns are zero,
                            // and its GUID is reused in the next statement.
                            string strStorageInOutLogID = "";
                            strStorageInOutLogID = BELVATRA.Common.Utils.getGUID();
                            strSQL = @"INSERT INTO [tblStorageInOut]
                             ([fID],[fGoodsID],[fBillID],[fBillNb],[fClientID],[fClientName],[fInOutType],[fBeforeNum]
                            ,[fBeforeAvg],[fBeforeMoney],[fOutNum],[fOutAvg],[fOutMoney],[fSinceNum],[fSinceAvg],[fSinceMoney]
                            ,[fInOutDate],[fWareHouseID],[fIsZha],[fWriteUserID],[fWriteUserName] ,[fWriteUserTime],[fIsUpdate],fInNum,fInAvg,fInMoney)
                             VALUES('" + strStorageInOutLogID + "','" + SqlText(strGoodsID) + @"','" + SqlText(modInfo.fStorageOutID) +
                           @"','" + SqlText(txtNb.Text.Trim()) + @"',
                                   '" + SqlText(txtClientID.Text.Trim()) + @"','" + SqlText(txtClientName.Text.Trim()) + @"',
                                   '出库','" + fOldNumber + @"',
                                    '" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(fBeforeAvg), 2) + @"','" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(fBeforeMoney), 2) + @"',
                        '" + decNum + @"',
                            '" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(decCostAvg), 2) + "','" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(decCostSum), 2) + @"',
                                
                                    '" + fNumber + @"',
                                    '" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(fAvgPrice), 2) + @"','" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(fMoney), 2) + @"',
                                    '" + IXVANOR.BLL.loginInfo.DateToday + @"','" + SqlText(fWareHouseID) + @"','0',
                            '" + SqlText(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + @"','" + SqlText(IXVANOR.BLL.loginInfo.loginUserInfo.fUserName) + "','" + pub_DBNow + @"','1',
                                     '0','0','0')";
                            sqlList.Add(strSQL);

                            // The filter is only the bill's fStorageOutID, so every list line of
                            // the bill is rewritten on each pass. After the loop they all hold the
                            // log ID of the last row processed.
                            strSQL = "UPDATE tblStorageOutList SET fStorageInOutID ='" + strStorageInOutLogID + @"',fIsCK='1',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + @"' WHERE fStorageOutID='" + SqlText(modInfo.fStorageOutID) + "'";
                            sqlList.Add(strSQL);
                            //修改最新价格
                            strSQL = "UPDATE tblGoodsInfo SET [fPriceCost] ='" + fAvgPrice + @"',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + @"' WHERE fGoodsID='" + SqlText(dgGrid.Rows[i].Cells["GoodsID"].Value) + @"'";

                            #endregion
                            // Queues the goods cost-price update with the unrounded fAvgPrice,
                            // which is 0 when the stock reached zero above.
                            sqlList.Add(strSQL);
                            blnRet = true;
                        }
                    }
                    #endregion
                  
                }
            }
            catch
            {
                // Any exception returns false; _msg is left as it was and sqlList keeps what was
                // already added.
                blnRet = false;
            }

            return blnRet;
        }

        #endregion

        /// <summary>
        /// 表格编辑后触发的事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Writing cells below fires CellValueChanged again, and the flag turns those
                // nested calls into no-ops. It is cleared at the end and in the catch, so a
                // failure cannot leave editing blocked.
                if (!blnGridEdit)
                {
                    blnGridEdit = true;

                    // Column and row come from the current cell, not from the event arguments.
                    string pub_CellName = dgGrid.CurrentCell.OwningColumn.Name;
                    int index = dgGrid.CurrentCell.RowIndex;

                    //更新合计。
                    if (pub_CellName.Equals("fNumber", StringComparison.CurrentCultureIgnoreCase) ||
                        pub_CellName.Equals("fCostAvgPrice", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // For fNumber or fCostAvgPrice edits, the row total is fNumber × fAvgPrice
                        // (not fCostAvgPrice), e.g. 3 × 4.5 = 13.5. Null cells are first set to 0.
                        if (dgGrid.Rows[index].Cells["fNumber"].Value == null)
                            dgGrid.Rows[index].Cells["fNumber"].Value = 0;
                        if (dgGrid.Rows[index].Cells["fAvgPrice"].Value == null)
                            dgGrid.Rows[index].Cells["fAvgPrice"].Value = 0;

                        dgGrid.Rows[index].Cells["fCostSumPrice"].Value = 0;
                        dgGrid.Rows[index].Cells["fCostSumPrice"].Value = BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[index].Cells["fNumber"].Value) * BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[index].Cells["fAvgPrice"].Value);
                    }
                    // For fApplyNumber or fAvgPrice edits, the total is fApplyNumber × fAvgPrice
                    // instead, so a price edit here uses the applied quantity.
                    if (pub_CellName.Equals("fApplyNumber", StringComparison.CurrentCultureIgnoreCase) ||
                        pub_CellName.Equals("fAvgPrice", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (dgGrid.Rows[index].Cells["fApplyNumber"].Value == null)
                            dgGrid.Rows[index].Cells["fApplyNumber"].Value = 0;
                        if (dgGrid.Rows[index].Cells["fAvgPrice"].Value == null)
                            dgGrid.Rows[index].Cells["fAvgPrice"].Value = 0;

                        dgGrid.Rows[index].Cells["fCostSumPrice"].Value = 0;
                        dgGrid.Rows[index].Cells["fCostSumPrice"].Value = BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[index].Cells["fApplyNumber"].Value) * BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[index].Cells["fAvgPrice"].Value);
                    }
                    // Runs after any edit in a row that has a total. It re-sums every row into
                    // Money and shows it rounded to 2 places; the text is rewritten each pass, so
                    // it ends on the full sum.
                    if (dgGrid.Rows[index].Cells["fCostSumPrice"].Value != null)
                    {
                        Money = 0;
                        for (int i = 0; i < dgGrid.Rows.Count; i++)
                        {

                            Money += BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fCostSumPrice"].Value);
                            txtMoney.Text = IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(Money), 2).ToString();
                        }
                    }                    
                    //材料基础数据判断
                    if (pub_CellName.Equals("fGoodsNb", StringComparison.CurrentCultureIgnoreCase))
                    {
                        try
                        {
                            if (dgGrid.Rows[index].Cells["fGoodsNb"].Value == null && dgGrid.Rows.Count > 1)
                            {
                                dgGrid.Rows.RemoveAt(index);
                            }
                        }
                        catch
                        {
                        }
                    }
                    blnGridEdit = false;
                }
            }
            catch
            {
                blnGridEdit = false;
            }
        }

        #region
        /// <summary>
        /// 选择客户。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtClientName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                // Modal client picker. After it closes, the client ID, name and mobile are copied
                // from its model; an exception on the way leaves the remaining fields unchanged.
                IXVANOR.Selected.frmSelectedOffer m_belvatra_win_fm = new IXVANOR.Selected.frmSelectedOffer();
                m_belvatra_win_fm.Icon = this.Icon;
                m_belvatra_win_fm.ShowDialog();
                txtClientID.Text = m_belvatra_win_fm.model.fClientID;
                txtClientName.Text = m_belvatra_win_fm.model.fClientName;
                txtClientTel.Text = m_belvatra_win_fm.model.fMobile;
            }
            catch
            {

            }
        }

        /// <summary>
        /// 选择项目。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProjectName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                // Project list opened with CloseID "1" and strflage naming this form. After it
                // closes, the project and its client are copied in.
                IXVANOR.Project.frmProjectList modList = new IXVANOR.Project.frmProjectList();
                modList.CloseID = "1";
                modList.strflage = "frmstorageout";
                modList.Icon = this.Icon;
                modList.ShowDialog();
                txtProjectID.Text = modList.modPrj.fPrjID;
                txtProjectName.Text = modList.modPrj.fPrjName;

                txtClientID.Text = modList.modPrj.fClientID;
                txtClientName.Text = modList.modPrj.fClientName;
                // Failures in the limit and manager lookups are ignored so that the quote and
                // goods loading below still runs.
                try
                {
                    double decmonth = 0; double decyear = 0; double dec = 0;
                    // CCSMoney fills three values by ref; only dec is shown, as the remaining
                    // stock-out limit in labelX26.
                    CCSMoney(txtProjectID.Text, "", ref decmonth, ref decyear, ref dec);
                    labelX26.Text = "剩余出库限额：" + dec.ToString();
                    labelX26.Visible = true;
                    txtXMJL.Text = modList.modPrj.fItemMgrName;
                    if (!string.IsNullOrEmpty(modList.modPrj.fItemMgrID))
                    {
                        // The manager's phone comes from the first matching user row with
                        // fSyncRecordStatus of at least 0.
                        string strsql = @" select ftel from twfuserinfo where fSyncRecordStatus>=0 and fuserid='" + SqlText(modList.modPrj.fItemMgrID) + "'";
                        DataTable dtUseInfo = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(strsql);
                        if (dtUseInfo != null && dtUseInfo.Rows.Count > 0)
                        {
                            txtXMJLDH.Text = dtUseInfo.Rows[0]["ftel"].ToString();
                        }
                    }
                    txtSHDZ.Text = modList.modPrj.fAdd;
                    txtClientTel.Text = modList.modPrj.fTel;
                    //客户名称：fClientName
                    //客户电话：fTel
                    //收货地址：fAdd
                    //项目经理：fItemMgrName
                    txtClientTel.Text = modList.modPrj.fTel;
                }
                catch
                {

                }
                // The project's quote, its item IDs and then its materials are loaded after the
                // project is chosen.
                quoteID = modList.quoteid;
               quoteName= modList.quotename;
                array = IXVANOR.BLL.tdb.bllPrjItemMgr.getItemID(modList.modPrj.fPrjID);
                getGoods(modList.modPrj.fPrjID);
            }
            catch { }
        }
        
        /// <summary>
        /// 选择申请人。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDeclarerName_ButtonCustomClick(object sender, EventArgs e)
        {

            try
            {
                // User list opened in select mode. The chosen user's ID and name become the
                // applicant.
                IXVANOR.BaseInfo.frmUserInfo m_belvatra_win_fm = new IXVANOR.BaseInfo.frmUserInfo();
                m_belvatra_win_fm.Icon = this.Icon;
                m_belvatra_win_fm.isSelect = true;
                m_belvatra_win_fm.ShowDialog();
                txtDeclarerID.Text = m_belvatra_win_fm.modUser.fUserID;
                txtDeclarerName.Text = m_belvatra_win_fm.modUser.fUserName;
            }
            catch
            {

            }
        }
        #endregion
        /// <summary>
        /// 选择收料人。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPayeeUserName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                // Same user picker as for the applicant, but it fills the receiver fields.
                IXVANOR.BaseInfo.frmUserInfo m_belvatra_win_fm = new IXVANOR.BaseInfo.frmUserInfo();
                m_belvatra_win_fm.Icon = this.Icon;
                m_belvatra_win_fm.isSelect = true;
                m_belvatra_win_fm.ShowDialog();
                txtPayeeUserID.Text = m_belvatra_win_fm.modUser.fUserID;
                txtPayeeUserName.Text = m_belvatra_win_fm.modUser.fUserName;
            }
            catch
            {

            }
        }

        #region 键盘选择材料.
        /// <summary>
        /// 双击选择材料。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Only makes sure a warehouse is chosen and stores its ID in txtWhID. No row is
                // added here; the user is told to double-click materials in the right-hand list.
                // The arguments are unused, so the add button can call this with nulls.
                DevComponents.DotNetBar.ComboBoxItem cmbItem = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbWh, "", cmbWh.Text);
                if (cmbItem == null || cmbItem.Name.Trim().Length < 1)
                {
                    cmbWh.Focus();
                    tMessage.MsgTip(cmbWh, "请选择仓库。");
                    return;
                }
                txtWhID.Text = cmbItem.Name;
                tMessage.ShowMsg("请在右侧直接双击选择材料。");
            }
            catch { }
        }

        /// <summary>
        /// 添加材料按钮。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar161_OnAddButtonClick(object sender, EventArgs e)
        {
            // CellName is "GoodsID" only for the length of the call and is cleared after it.
            CellName = "GoodsID";
            dgGrid_CellDoubleClick(null, null);
            CellName = "";
        }
        /// <summary>
        /// 删除材料按钮。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar161_OnDelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Without a current cell, the warning depends on whether the grid has rows.
                if (dgGrid.CurrentCell == null)
                {
                    if (dgGrid.Rows.Count > 0)
                    {
                        tMessage.ShowMsg_Exclamation("请选择要删除的材料。");
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("当前没有材料信息。");
                    }
                    dgGrid.Focus();
                    return;
                }
                int index = dgGrid.CurrentCell.RowIndex;
                // The row is removed only after the user confirms.
                if (index >= 0 && tMessage.ShowMsg_Question("确定要删除材料吗？") == DialogResult.Yes)
                {
                    dgGrid.Rows.RemoveAt(index);
                    if (dgGrid.Rows.Count < 1)
                    {
                        // The warehouse can be changed again only once the grid is empty.
                        cmbWh.Enabled = true;
                    }
                    if (dgGrid.Rows.Count != 0)
                    {
                        // Both branches re-sum the remaining rows into Money; only the first
                        // ignores errors per row. Unlike the edit handler, txtMoney is not rounded
                        // here.
                        if (index == 0)
                        {
                            Money = 0;
                            for (int i = 0; i < dgGrid.Rows.Count; i++)
                            {
                                try
                                {
                                    if (dgGrid.Rows[i].Cells["fCostSumPrice"].Value != null)
                                    {
                                        Money += BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fCostSumPrice"].Value);
                                        txtMoney.Text = BELVATRA.Common.Utils.ObjToDouble(Money).ToString();
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                        {
                            Money = 0;
                            for (int i = 0; i <= dgGrid.Rows.Count - 1; i++)
                            {
                                if (dgGrid.Rows[i].Cells["fCostSumPrice"].Value != null)
                                {
                                    Money += BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fCostSumPrice"].Value);
                                    txtMoney.Text = BELVATRA.Common.Utils.ObjToDouble(Money).ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        // No rows left, so the total is 0.
                        Money = 0;
                        txtMoney.Text = BELVATRA.Common.Utils.ObjToDouble(Money).ToString();
                    }
                }
                // The picked list is rebuilt from the grid's GoodsID cells whether or not the user
                // confirmed. Any error ends in the catch message below.
                modelList = new List<BELVATRA.Model.tblGoodsInfo>();
                for (int i = 0; i < dgGrid.Rows.Count; i++)
                {
                    BELVATRA.Model.tblGoodsInfo m = new BELVATRA.Model.tblGoodsInfo();
                    m.fGoodsID = dgGrid.Rows[i].Cells["GoodsID"].Value.ToString();
                    modelList.Add(m);
                }
                // Each source row is reset to white, then marked yellow-green if its fGoodsID is
                // still in the grid.
                for (int i = 0; i < TdgpKH.dgData.Rows.Count; i++)
                {
                    TdgpKH.dgData.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    foreach (BELVATRA.Model.tblGoodsInfo modItem in modelList)
                    {
                        if (modItem.fGoodsID.Equals(TdgpKH.dgData.Rows[i].Cells["fGoodsID"].Value.ToString()))
                        {
                            TdgpKH.dgData.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
                        }
                    }
                }
                // Shows how many materials are picked, taken from the rebuilt list.
                labXMSL.Text = "已选择：" + BELVATRA.Common.Utils.ObjToStr(modelList.Count, "0") + "个材料";
            }
            catch (Exception ex)
            {
                // Shows the delete-failed message with the exception text.
                tMessage.ShowMsg_Exclamation("删除失败。" + ex.Message);
            }
        }
        #endregion
        private void tToolBar162_OnQueryButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the workflow step view for this bill, keyed by fStorageOutID, with fNb in
                // its title and strWfName as the workflow.
                IXVANOR.BaseInfo.frmWFStepView m_belvatra_win_fm = new IXVANOR.BaseInfo.frmWFStepView();
                m_belvatra_win_fm.strTaskNb = modInfo.fStorageOutID;
                m_belvatra_win_fm.strTitle = "出库审批流程：" + modInfo.fNb;
                m_belvatra_win_fm.strWFName = strWfName;
                m_belvatra_win_fm.ShowDialog();
            }
            catch
            {
                // On failure the query button is turned off and the user is told the flow cannot
                // be viewed.
                tToolBar162.btnQueryEnabled = false;
                tMessage.ShowMsg_Exclamation("当前不能查看流程信息。");
            }
        }
    }
}
