/*
 * Saves a material stock-out slip: the save handler checks the header fields, fills the slip
 * object, tests the project's outbound money limit, then turns each grid row that has a goods ID
 * into a detail insert, collecting every statement in sqlList. New slips hand that list to the
 * workflow task add; edited slips run it as one transaction after an update of the header and a
 * delete of the old detail rows. CCSMoney supplies the limit, the amount already issued and what
 * remains for the project. SqlText prepares each text value placed inside a quoted SQL literal.
 * modInfo and Type, kept on the form, choose between add and edit in both methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using BELVATRA.Common;
using BELVATRA.Model;
using IXVANOR.BLL;
using BELVATRA.DBUtility;



namespace IXVANOR.Material
{
    /// <summary>
    /// 材料出库开单
    /// </summary>
    public partial class frmStorageOut : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Null becomes an empty string; any other value is turned into text with each single quote
        /// doubled, so O'Neil becomes O''Neil and stays inside the surrounding quotes.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Validates, builds the full statement list, then either creates a workflow task or runs
        /// an update transaction, offering submission afterwards in both cases.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every exception in the save path ends in the catch at the end, which shows its
            // message and leaves the form open.
            try
            {
            //循环提交的记录集 
            sqlList = new List<string>();
            //获取焦点
            this.txtClientID.Focus();
            
            //判断是否添过出库单号

            if (this.txtNb.Text.Trim() == "")
            {
                // Checks run in order, and the first one that fails focuses its control, shows a
                // tip and returns before any SQL is built.
                this.txtNb.Focus();
                tMessage.MsgTip(this.txtNb, "请输入单据编号。");
                return;
            }
            if (this.dtDate.Text == null || this.dtDate.Text.Trim().Length < 1)
            {
                this.dtDate.Focus();
                tMessage.MsgTip(this.dtDate, "请选择日期。");
                return;
            }
            if (this.txtPayeeUserName.Text.Equals(""))
            {
                this.txtPayeeUserName.Focus();
                tMessage.MsgTip(this.txtPayeeUserName, "请选择领料人。");
                return;
            }
            //取仓库ID
            ComboBoxItem cmbWhItem = tDotNetBar.CmbSelect(cmbWh, "", cmbWh.Text);
            // CmbSelect finds the warehouse item matching the combo text; its Name is the
            // warehouse ID, copied to txtWhID for the header and every detail row.
            if (cmbWhItem == null || cmbWhItem.Name.Trim().Length < 1)
            {
                this.cmbWh.Focus();
                tMessage.MsgTip(this.cmbWh, "请选择仓库。");
                return;
            }
            this.txtWhID.Text = cmbWhItem.Name;

            if (this.txtClientName.Text.Trim().Length <= 0 || this.txtClientName.Text == null)
            {
                this.txtClientName.Focus();
                tMessage.MsgTip(this.txtClientName, "请选择客户");
                return;
            }
            
            // A new slip gets a fresh GUID, the current user as writer, the database server's time
            // and a bill number generated for the login department; that number overwrites
            // whatever was typed in txtNb, whose check above only needed it non-empty.
            if (modInfo == null || Type.Equals("add"))
            {
                modInfo = new tblStorageOut();
                modInfo.fStorageOutID = Utils.getGUID();
                modInfo.fIsUpdate = "1";
                modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                modInfo.fWriteTime = tdb.dbSQLRemote.getDBDateTime();
                modInfo.fPrjQuoteID = quoteID;
                modInfo.fPrjQuoteName = quoteName;
                modInfo.fNb = tdb.bllAutoNb.getBillNb_StorageOut(loginInfo.loginPart.fPartID);
                strNB = modInfo.fNb;
                //赋给单号
                this.txtNb.Text = strNB.Trim();
            }
            // Header values are refreshed from the form in both add and edit mode.
            modInfo.fDate = Utils.GetDate(dtDate.Value.ToString());
            modInfo.fClientID = this.txtClientID.Text.Trim();
            modInfo.fProjectID = this.txtProjectID.Text.Trim();
            modInfo.fDeclarerID = this.txtDeclarerID.Text.Trim();
            modInfo.fDeclarerName = this.txtDeclarerName.Text.Trim();
            modInfo.fInvoiceNb = this.txtInvoiceNb.Text.Trim();
           
            modInfo.fPayeeUserID = this.txtPayeeUserID.Text.Trim();
            modInfo.fPayeeUserName = this.txtPayeeUserName.Text.Trim();
            modInfo.fSumMoney =Utils.ObjToDecimal(this.txtMoney.Text.Trim(),0);
            modInfo.fTxt = this.txtTxt.Text.Trim();
            
            //判断是否超过出库金额限制
            double _ckxeje=0.00;
            double _ckzje=0.00;
            double _syckje=0.00;

            // Example: limit 10000 and 7000 already issued gives 3000 remaining; an amount of 3500
            // leaves 3000 - 3500 < 0, so xe_is becomes false.
            CCSMoney(this.txtProjectID.Text, modInfo.fStorageOutID, ref _ckxeje, ref _ckzje, ref _syckje);
            bool xe_is = true;
            if ((_syckje - Utils.ObjToDouble(this.txtMoney.Text, 0.00)) < 0)
            {
                xe_is = false;
            }
            // The clamp only affects the figure shown in the message; xe_is was decided before it.
            if (_syckje < 0)
            {
                _syckje = 0.00;
            }

            // The save is blocked only when a positive limit exists; a limit of 0, as when the
            // project has no limit row, lets any amount through.
            if (_ckxeje > 0 && !xe_is)
            {
                tMessage.MsgTip(txtMoney, "出库限额为：" + _ckxeje + "元，已出库金额为:" + _ckzje + "元，还可以出库金额为：" + _syckje + "元，请检查。");
                // The red border marks the amount field as the reason the save stopped.
                txtMoney.Border.BorderColor = Color.Red;
                return;
            }
            //送货地址
            modInfo.fXDDate = this.txtXDDate.Text;
            modInfo.fSHDate = this.txtSHDate.Text;
            modInfo.fSHAdd = this.txtSHDZ.Text;
            modInfo.fZXType = this.cmbZXLX.Text;
            modInfo.fXMJLName = this.txtXMJL.Text;
            modInfo.fProjectNextID = this.txtXMJLDH.Text;
            modInfo.fClientTel = this.txtClientTel.Text;
            modInfo.fYF = Utils.ObjToDecimal(this.txtYF.Value, 0);
            modInfo.fSLF = Utils.ObjToDecimal(this.txtSLF.Value, 0);
            // An empty amount becomes "0" so Convert.ToDecimal in the SQL below does not throw.
            if (this.txtMoney.Text.Trim().Length <= 0)
            {
                this.txtMoney.Text = "0";
            }
            string sql_save = "";
            if (Type.Equals("add"))
            {
                // New header row with fIsUpdate '1' and fIsTui '0'; text values go through
                // SqlText, while fYF and fSLF are written unquoted as numbers.
                sql_save = @"insert into tblStorageOut(
                    [fStorageOutID],[fNb],[fDate],[fProjectID]
,[fClientID],[fDeclarerID],[fDeclarerName]
,[fInvoiceNb],[fPayeeUserID],[fPayeeUserName],[fSumMoney] 
,[fTxt],[fWriteUserID],[fWriteUserName],[fWriteTime]
,[fIsUpdate],fWareHouseID,fIsTui,fPrjQuoteID,
fPrjQuoteName,fXDDate,fSHDate,fSHAdd,
fZXType,fXMJLName,fClientTel,fYF,fSLF
,fProjectNextID) 
values('" + modInfo.fStorageOutID + "','" + SqlText(strNB) + "','" + SqlText(modInfo.fDate) + "','"
 + SqlText(this.txtProjectID.Text.Trim()) + "','" + SqlText(this.txtClientID.Text.Trim()) + "','"
 + SqlText(this.txtDeclarerID.Text.Trim()) + "','" + SqlText(this.txtDeclarerName.Text.Trim()) + "','"
 + SqlText(this.txtInvoiceNb.Text.Trim()) + "','" + SqlText(this.txtPayeeUserID.Text.Trim()) + "','"
 + SqlText(this.txtPayeeUserName.Text.Trim()) + "','" + Convert.ToDecimal(this.txtMoney.Text.Trim()) + "','"
 + SqlText(modInfo.fTxt) + "','" + SqlText(loginInfo.loginUserInfo.fUserID) + "','" + SqlText(loginInfo.loginUserInfo.fUserName) + "','"
 + modInfo.fWriteTime + "','1','" + SqlText(this.txtWhID.Text.Trim()) + "','0','" + 
 SqlText(quoteID) + "','" + SqlText(quoteName) + "','" + SqlText(modInfo.fXDDate) + "','" + SqlText(modInfo.fSHDate) + "','" + SqlText(modInfo.fSHAdd) + "','" + 
 SqlText(modInfo.fZXType) + "','" + SqlText(modInfo.fXMJLName) + "','" + SqlText(modInfo.fClientTel) + "'," + modInfo.fYF + ","
 + modInfo.fSLF + ",'" + SqlText(modInfo.fProjectNextID) + "')";
                  sqlList.Add(sql_save);
            }
            else
            {
               //编辑保存时update
                sql_save = @"UPDATE [tblStorageOut]
                        SET [fDate] = '"+ SqlText(Utils.GetDate(dtDate.Value.ToString()))+
                        @"',[fProjectID] ='"+SqlText(this.txtProjectID.Text.Trim())+"',[fClientID] ='"+SqlText(this.txtClientID.Text.Trim())+"',[fDeclarerID] ='"+
SqlText(this.txtDeclarerID.Text.Trim()) + "',[fDeclarerName] ='" + SqlText(this.txtDeclarerName.Text.Trim()) + "',[fInvoiceNb] ='" +
SqlText(this.txtInvoiceNb.Text.Trim()) + "',[fPayeeUserID] ='" + SqlText(this.txtPayeeUserID.Text.Trim()) + "',[fWareHouseID] ='" +
SqlText(this.txtWhID.Text.Trim()) + "',[fPayeeUserName] ='" + SqlText(this.txtPayeeUserName.Text.Trim()) + "',[fSumMoney] ='" + Convert.ToDecimal(this.txtMoney.Text.Trim()) + "',[fTxt] ='"
 + SqlText(modInfo.fTxt) + "',fSyncLastModifyDate='"+Utils.GetDateTimeF()+"',fPrjQuoteID='" + SqlText(modInfo.fPrjQuoteID) +
"',fPrjQuoteName='" + SqlText(modInfo.fPrjQuoteName) + "',fXDDate='" + SqlText(modInfo.fXDDate) + "',fSHDate='" + SqlText(modInfo.fSHDate) + 
"',fSHAdd='" + SqlText(modInfo.fSHAdd) + "',fZXType='" + SqlText(modInfo.fZXType) + "',fXMJLName='" + SqlText(modInfo.fXMJLName) +
"',fClientTel='" + SqlText(modInfo.fClientTel) + "',fYF=" + modInfo.fYF + ",fSLF=" + modInfo.fSLF +
",fProjectNextID='"+SqlText(modInfo.fProjectNextID)+"' WHERE fStorageOutID='" + SqlText(modInfo.fStorageOutID) + "'";
                // Edit mode updates the header and stamps fSyncLastModifyDate, but leaves fNb and
                // the writer fields as stored.
                sqlList.Add(sql_save);
                // All detail rows of the slip are deleted ahead of the inserts added below, so the
                // grid replaces the old lines completely.
                string sql_Delete = "DELETE FROM [tblStorageOutList] WHERE fStorageOutID='" + SqlText(modInfo.fStorageOutID) + "'";
                sqlList.Add(sql_Delete);
            }
           
            string sql_detail = "";

            // With no grid rows the save stops with a message and nothing runs; rows without a
            // GoodsID are skipped.
            if (dgGrid != null && dgGrid.Rows!=null && dgGrid.Rows.Count>0)
            {
                for (int i = 0; i < this.dgGrid.Rows.Count; i++)
                {
                    //材料
                    if (this.dgGrid.Rows[i].Cells["GoodsID"].Value != null && this.dgGrid.Rows[i].Cells["GoodsID"].Value.ToString().Trim().Length >0)
                    {
                        string goodsID = this.dgGrid.Rows[i].Cells["GoodsID"].Value.ToString().Trim();

                        // Empty quantity and price cells are set to 0 in the grid itself, so later
                        // reads and the SQL see 0.
                        if (this.dgGrid.Rows[i].Cells["fNumber"].Value == null)
                        {
                            this.dgGrid.Rows[i].Cells["fNumber"].Value = 0;
                        }
                        if (this.dgGrid.Rows[i].Cells["fAvgPrice"].Value == null)
                        {
                            this.dgGrid.Rows[i].Cells["fAvgPrice"].Value = 0;
                        }
                        if (this.dgGrid.Rows[i].Cells["fCostAvgPrice"].Value == null)
                        {
                            this.dgGrid.Rows[i].Cells["fCostAvgPrice"].Value = 0;
                        }

                        //出库数量
                        decimal fCKNumber = new decimal(0);
                        decimal fSHNum = new decimal(0);
                        //销售价 
                        decimal fPrice = new decimal(0);
                        //出库金额
                        decimal fCKSumPrice = new decimal(0);

                        //成本价
                        decimal fCostPrice = new decimal(0);
                        //成本价出库金额
                        decimal fCostSumPrice = new decimal(0);

                        //剩余出库数量
                        decimal fSYCKNUM = 0;

                        this.dgGrid.Rows[i].Cells["fNumber"].Value.ToString();
                        fCKNumber = Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fNumber"].Value, 0);
                        fSHNum = Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fApplyNumber"].Value, 0);
                        fPrice = Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fAvgPrice"].Value, 0);
                        fCostPrice = Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fCostAvgPrice"].Value, 0);

                        // Remaining quantity is applied minus issued; applying 10 and issuing 4
                        // stores 6 in fSYNum.
                        fSYCKNUM = fSHNum - fCKNumber;

                        // When nothing is issued yet the amounts use the applied quantity: applied
                        // 10 at price 2.5 with 0 issued gives 25, while 4 issued gives 10. The
                        // cost amount below follows the same rule.
                        if (fCKNumber != 0)
                        {
                            fCKSumPrice = fCKNumber * fPrice;
                        }
                        else
                        {
                            fCKSumPrice = fSHNum * fPrice;
                        }

                        if (fCKNumber != 0)
                        {
                            fCostSumPrice = fCKNumber * fCostPrice;
                        }
                        else
                        {
                            fCostSumPrice = fSHNum * fCostPrice;
                        }


                        // Builds the row label, such as row 3 with its goods number and name, for
                        // the messages that follow.
                        string line = "请输入第" + (i + 1) + "行材料（" + Utils.ObjToStr(this.dgGrid.Rows[i].Cells["fGoodsNb"].Value, "") + "/"
                            + Utils.ObjToStr(this.dgGrid.Rows[i].Cells["fGoodsName"].Value, "") + "）";
                        
                          // An applied quantity of zero or less stops the save and selects that
                          // cell; statements already added are dropped, since sqlList is rebuilt
                          // on the next click.
                          if (Utils.ObjToDouble(this.dgGrid.Rows[i].Cells["fApplyNumber"].Value, 0.00) <= 0)
                        {
                            tMessage.MsgTip(this.dgGrid, line + "的申请数。");
                            this.dgGrid.CurrentCell = this.dgGrid.Rows[i].Cells["fApplyNumber"];
                            return;
                        } 

                        // A null note becomes a single space so the ToString call in the insert
                        // does not throw.
                        if (this.dgGrid.Rows[i].Cells["fTxt"].Value == null)
                        {
                            this.dgGrid.Rows[i].Cells["fTxt"].Value = " ";
                        }
                        if (this.dgGrid.Rows[i].Cells["fAvgPrice"].Value == null)
                        {
                            this.dgGrid.Rows[i].Cells["fAvgPrice"].Value = this.dgGrid.Rows[i].Cells["fCostAvgPrice"].Value;
                        }
                        
                        
                        
                        //子表ID
                        String billid = "";
                        // Every save gives each row a new GUID and writes it back to the ID cell;
                        // in edit mode the deleted lines return under new IDs.
                        billid = BELVATRA.Common.Utils.getGUID();
                        this.dgGrid.Rows[i].Cells["ID"].Value = billid;


                        // Detail row with fIsCK '0', an empty brand, fSJNum set to the issued
                        // quantity and fSYNum to the remaining quantity; fCKTime reuses the
                        // header's fWriteTime.
                        sql_detail = @"INSERT INTO [tblStorageOutList]
                               ([fID],[fStorageOutID] ,[fGoodsID] ,[fApplyNumber]
                               ,[fNumber],[fAvgPrice],[fSumPrice]
                               ,[fIsCK],[fTxt],[fCKUserID] ,[fCKUserName] 
                                ,[fCKTime],[fIsUpdate],fWareHouseID
                                ,fCostAvgPrice,fCostSumPrice 
                                ,fPrjQuoteGoodsID,fGoodsNb
                                ,fGoodsName,fGoodsSpec,fGoodsBrand,fGoodsUnit
                                ,fSJNum,fSYNum,fSJMemo)
                               VALUES('" + billid + "','" + SqlText(modInfo.fStorageOutID) + "','"
                               + SqlText(goodsID) + "','" + Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fApplyNumber"].Value, 0)
                               + "','" + fCKNumber + "','" 
                               + fPrice + "','" + fCKSumPrice + "','0','" + SqlText(this.dgGrid.Rows[i].Cells["fTxt"].Value.ToString())
                                + "','" + SqlText(loginInfo.loginUserInfo.fUserID) + "','" + SqlText(loginInfo.loginUserInfo.fUserName) + "','" + modInfo.fWriteTime + "','1','"
                               + SqlText(this.txtWhID.Text.Trim()) + "','" + SqlText(this.dgGrid.Rows[i].Cells["fCostAvgPrice"].Value) + "','"
                               + fCostSumPrice + "','" + SqlText(this.dgGrid.Rows[i].Cells["fQuoteGoodsID"].Value) + "','"
                               + SqlText(this.dgGrid.Rows[i].Cells["fGoodsNb"].Value) + "','" + SqlText(this.dgGrid.Rows[i].Cells["fGoodsName"].Value)
                               + "','" + SqlText(this.dgGrid.Rows[i].Cells["fSpec"].Value) + "','','" + SqlText(this.dgGrid.Rows[i].Cells["fUnit"].Value)
                               + "'," + fCKNumber + "," + fSYCKNUM + ",'" + SqlText(this.dgGrid.Rows[i].Cells["fSJMemo"].Value)
                                + "')";
                        sqlList.Add(sql_detail);
                    }//end if
                }//end for
            }//end if
            else
            {
                tMessage.ShowMsg_Exclamation("请添加材料信息。");
                return;
            }

            //结果信息
            if (sqlList.Count > 0)
            {
                // Msg is filled by TaskAdd when it fails.
                string Msg ="";
                if (Type.Equals("add"))
                {
                    // A new slip is saved through the workflow named by strWfName, which receives
                    // the slip ID, the user and the whole statement list.
                    if (tdb.bllWF.TaskAdd(strWfName, modInfo.fStorageOutID,loginInfo.loginUserInfo,sqlList, ref Msg))
                    {
                        if (tMessage.ShowMsg_Question("保存成功，是否提交？") == DialogResult.Yes)
                        {
                            // Setting m_jysh to "tj" before calling the toolbar handler selects
                            // submission; the form closes either way.
                            m_jysh = "tj";
                            tToolBar162_OnMoveLastButtonClick(null, null);
                            this.Close();
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation(Msg);
                    }
                }
                else
                {
                    // For an edit, a result above 0 from ExecuteSqlTran counts as success.
                    if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(sqlList) > 0)
                    {
                        if (tMessage.ShowMsg_Question("修改成功，是否提交？") == DialogResult.Yes)
                        {
                            m_jysh = "tj";
                            tToolBar162_OnMoveLastButtonClick(null, null);
                            this.Close();
                        }
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation(Msg);
                    }
                }
            }//记录信息
            } catch (Exception ex) { tMessage.ShowMsg_Exclamation("保存失败。" + ex.Message); }
        }

        /// <summary>
        /// 临时
        /// </summary>
        private void CCSMoney(string _PrjID, string _BoutID, ref double _ckxeje, ref double _ckzje, ref double _syckje)
        {
            // Any exception is swallowed, so the caller keeps whatever values were set before it,
            // starting from 0.
            try
            {
                // Two SELECTs go in one batch, giving two result tables: the project's limit row,
                // then the sum of fSumMoney over its stock-out slips with fSyncRecordStatus of at
                // least 0.
                string sql = @"select fPIPSpar_1 as 出库限额比,fPIPSpar_2 as 出库限额金额 from tblprjincomepay where fSyncRecordStatus>-1 and fPrjID='"
                            + SqlText(txtProjectID.Text) + "' ";
                // Uses the same add/edit test as btnSave_Click; in edit mode the slip being saved
                // is left out of the sum so its old amount is not counted next to its new one.
                if (modInfo == null || Type.Equals("add"))
                {
                    sql += " select  sum(fSumMoney) as 出库金额 from tblStorageOut where fSyncRecordStatus>=0 and fProjectID='" 
                        + SqlText(txtProjectID.Text) + "'";
                }
                else
                {
                    sql += " select  sum(fSumMoney) as 出库金额 from tblStorageOut where fSyncRecordStatus>=0 and fProjectID='"
                       + SqlText(txtProjectID.Text) + "' and fStorageOutID <> '" + SqlText(modInfo.fStorageOutID) + "'";
                }

                DataSet _ds = tdb.dbSQLRemote.Query(sql);

                DataTable dt = null;
                dt = _ds.Tables[0];
                // Only 出库限额金额 from the first row is read; with no row the limit stays 0, which
                // disables the check in btnSave_Click.
                if (dt != null && dt.Rows.Count > 0)
                {
                    _ckxeje = Utils.ObjToDouble(dt.Rows[0]["出库限额金额"], 0.00);
                    
                }
                dt = _ds.Tables[1];
                _ckzje = Utils.ObjToDouble(dt.Rows[0]["出库金额"], 0.00);
                // The result can be negative, for example 5000 - 6000 = -1000, which the caller
                // treats as over the limit.
                _syckje = _ckxeje - _ckzje;
            }
            catch { }
        }


    }
}
