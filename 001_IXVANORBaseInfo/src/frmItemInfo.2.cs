/*
 * Validates the item editor's inputs, writes them into one tblItem record, and saves that item
 * together with its work steps and goods. btnSave_Click checks the fields in screen order and
 * fills modInfo. It then adds or updates the item according to mType, calls Save_Work and
 * Save_Goods in that order, and writes a log line through bllclsFile. Save_Work reads
 * modInfo.fItemID, so the item's ID must be set before it runs. The work-step grid is reconciled
 * row by row: rows are added, updated or deleted, and each new work text is also recorded in list
 * type "136".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVANOR.BLL;
using BELVATRA.Common;
using DevComponents.DotNetBar;
using BELVATRA.Model;
using DevComponents.DotNetBar.Controls;

namespace IXVANOR.BaseInfo
{
    public partial class frmItemInfo : DevComponents.DotNetBar.Office2007Form
    {
        #region 事件
        /// <summary>
        /// Checks the fields in screen order and stops at the first failure, focusing that control
        /// and showing a tip beside it. Only when every check passes does it write the item, its
        /// work steps and its goods, log the action and close with DialogResult.OK. Any exception
        /// in the body reaches the final catch, which shows one generic message and leaves the form
        /// open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Focus moves to the toolbar before any value is read, so no input control still
                // holds focus while its value is taken.
                tToolBar161.Focus();
                cmbUnit_DropDown(null, null);
                if (dgDataGoods.Rows.Count < 0 && tMessage.ShowMsg_Question("还未添加材料是否继续保存？") == DialogResult.No)
                {
                    this.Close();
                    return;
                }
                // The trimmed texts are written back into the boxes, so the form shows the same
                // text that gets stored.
                txtJM.Text = txtJM.Text.Trim();
                txtItemName.Text = txtItemName.Text.Trim();
                txtMero.Text = txtMero.Text.Trim();

                // A new tblItem is created only when none was loaded. In edit mode the loaded
                // record is changed in place, so fields not set below keep their stored values.
                if (modInfo == null)
                {
                    modInfo = new tblItem();
                }
                if (txtItemName.Text.Trim() == "")
                {
                    txtItemName.Focus();
                    tMessage.MsgTip(txtItemName, "请输入项目名称。");
                    return;
                }
                modInfo.fItemName = txtItemName.Text;

                modInfo.fJM = txtJM.Text;
                modInfo.fUnit = cmbUnit.Text;
                modInfo.fItemSpec = txtSpec.Text.Trim();

                // CmbSelect matches the combo's text against its items. The match's Name is used
                // as the category ID, and a missing match or a blank Name counts as no choice.
                ComboBoxItem cmbItem = tDotNetBar.CmbSelect(cmbItemType, "", cmbItemType.Text);
                if (cmbItem == null || cmbItem.Name.Trim().Length < 1)
                {
                    cmbItemType.Focus();
                    tMessage.MsgTip(cmbItemType, "请选择项目分类。"); 
                    return;
                }
                modInfo.fItemTypeID = cmbItem.Name.Trim();

                // Same lookup for the craft standard, but here both the item's Name (the ID) and
                // its Text (the display name) are stored.
                cmbItem = tDotNetBar.CmbSelect(cmbGY, "", cmbGY.Text);
                if (cmbItem == null || cmbItem.Name.Trim().Length < 1)
                {
                    cmbGY.Focus();
                    tMessage.MsgTip(cmbGY, "请选择工艺标准。");
                    return;
                }
                modInfo.fGongYiListID = cmbItem.Name.Trim();
                modInfo.fGongYiListName = cmbItem.Text.Trim();

                // Each cost component (labour, main material, auxiliary material, machinery, loss)
                // is checked as a pair: the cost must be at least 0, the unit price at least 0,
                // and the price at least the cost. For example, labour cost 30 with labour price
                // 25 passes the first two checks and is rejected at the third.
                if (numRGCost.Value < 0)
                {
                    numRGCost.Focus();
                    tMessage.MsgTip(numRGCost, "人工成本错误，不能小于０。");
                    return;
                }
                modInfo.fRGCost = Utils.StrToDecimal(numRGCost.Value.ToString(), 0);

                if (numRG.Value < 0)
                {
                    numRG.Focus();
                    tMessage.MsgTip(numRG, "人工单价错误，不能小于０。");
                    return;
                }
                modInfo.fRG = Utils.StrToDecimal(numRG.Value.ToString(), 0);

                // The comparison uses the decimals already stored in modInfo, not the raw control
                // values.
                if (modInfo.fRG < modInfo.fRGCost)
                {
                    numRG.Focus();
                    tMessage.MsgTip(numRG, "人工单价错误，不能小于人工成本。");
                    return;
                }

                if (numZCCost.Value < 0)
                {
                    numZCCost.Focus();
                    tMessage.MsgTip(numZCCost, "主材成本错误，不能小于０。");
                    return;
                }
                modInfo.fZCCost = Utils.StrToDecimal(numZCCost.Value.ToString(), 0);

                if (numZC.Value < 0)
                {
                    numZC.Focus();
                    tMessage.MsgTip(numZC, "主材单价错误，不能小于０。");
                    return;
                }
                modInfo.fZC = Utils.StrToDecimal(numZC.Value.ToString(), 0);

                if (modInfo.fZC < modInfo.fZCCost)
                {
                    numZC.Focus();
                    tMessage.MsgTip(numZC, "主材单价错误，不能小于主材成本。");
                    return;
                }

                if (numFCCost.Value < 0)
                {
                    numFCCost.Focus();
                    tMessage.MsgTip(numFCCost, "辅材成本错误，不能小于０。");
                    return;
                }
                modInfo.fFCCost = Utils.StrToDecimal(numFCCost.Value.ToString(), 0);

                if (numFC.Value < 0)
                {
                    numFC.Focus();
                    tMessage.MsgTip(numFC, "辅材单价错误，不能小于０。");
                    return;
                }
                modInfo.fFC = Utils.StrToDecimal(numFC.Value.ToString(), 0);

                if (modInfo.fFC < modInfo.fFCCost)
                {
                    numFC.Focus();
                    tMessage.MsgTip(numFC, "辅材单价错误，不能小于辅材成本。");
                    return;
                }

                if (numJXCost.Value < 0)
                {
                    numJXCost.Focus();
                    tMessage.MsgTip(numJXCost, "机械成本错误，不能小于０。");
                    return;
                }
                modInfo.fJXCost = Utils.StrToDecimal(numJXCost.Value.ToString(), 0);

                if (numJX.Value < 0)
                {
                    numJX.Focus();
                    tMessage.MsgTip(numJX, "机械单价错误，不能小于０。");
                    return;
                }
                modInfo.fJX = Utils.StrToDecimal(numJX.Value.ToString(), 0);

                if (modInfo.fJX < modInfo.fJXCost)
                {
                    numJX.Focus();
                    tMessage.MsgTip(numJX, "机械单价错误，不能小于机械成本。");
                    return;
                }

                if (numSHCost.Value < 0)
                {
                    numSHCost.Focus();
                    tMessage.MsgTip(numSHCost, "损耗成本错误，不能小于０。");
                    return;
                }
                modInfo.fSHCost = Utils.StrToDecimal(numSHCost.Value.ToString(), 0);
                if (numSH.Value < 0)
                {
                    numSH.Focus();
                    tMessage.MsgTip(numSH, "损耗单价错误，不能小于０。");
                    return;
                }
                modInfo.fSH = Utils.StrToDecimal(numSH.Value.ToString(), 0);
                if (modInfo.fSH < modInfo.fSHCost)
                {
                    numSH.Focus();
                    tMessage.MsgTip(numSH, "损耗单价错误，不能小于损耗成本。");
                    return;
                }
                // The loss percentage from bfbSH is stored without any range check, unlike the
                // amounts above.
                modInfo.fSHBFB = Utils.StrToDecimal(bfbSH.Value.ToString(), 0);

                if (numPriceCost.Value < 0)
                {
                    numPriceCost.Focus();
                    tMessage.MsgTip(numPriceCost, "成本价错误，价格不能小于０。");
                    return;
                }
                // For customised items the manager price is forced to 0 before it is read, so
                // fPriceMgr is always saved as 0 for them.
                if (IsCustomized)
                {
                    numPriceMgr.Value = 0;
                }
                modInfo.fPriceCost = Utils.StrToDecimal(numPriceCost.Value.ToString(), 0);

                if (numPriceMgr.Value < 0)
                {
                    numPriceMgr.Focus();
                    tMessage.MsgTip(numPriceMgr, "项目经理价格错误，价格不能小于０。");
                    return;
                }
                modInfo.fPriceMgr = Utils.StrToDecimal(numPriceMgr.Value.ToString(), 0);

                // Customised items take their unit price from numPrice1; all other items take it
                // from numPrice.
                if (IsCustomized)
                {
                    if (numPrice1.Value < 0)
                    {
                        numPrice1.Focus();
                        tMessage.MsgTip(numPrice1, "项目单价错误，价格不能小于０。");
                        return;
                    }
                    modInfo.fPrice = Utils.StrToDecimal(numPrice1.Value.ToString(), 0);
                }
                else
                {
                    if (numPrice.Value < 0)
                    {
                        numPrice.Focus();
                        tMessage.MsgTip(numPrice, "项目单价错误，价格不能小于０。");
                        return;
                    }
                    modInfo.fPrice = Utils.StrToDecimal(numPrice.Value.ToString(), 0);
                }

                // Ordering rule: cost ≤ price, and for non-customised items cost ≤ manager price ≤
                // price. Example: cost 80, manager 90 and price 100 passes, while a manager price
                // of 110 fails because it exceeds the price. A customised item with cost 80 has a
                // manager price of 0, which meets the outer condition, but the inner check lets it
                // through.
                if (modInfo.fPrice < modInfo.fPriceCost)
                {
                    numPrice.Focus();
                    tMessage.MsgTip(numPrice, "项目单价错误，不能小于项目成本。");
                    return;
                }
                if (modInfo.fPriceMgr < modInfo.fPriceCost || modInfo.fPrice < modInfo.fPriceMgr)
                {
                    if (!IsCustomized)
                    {
                        numPriceMgr.Focus();
                        tMessage.MsgTip(numPriceMgr, "项目经理价格应在项目成本与项目单价之间。");
                        return;
                    }
                }
                // The unit is read again from the combo's matched item and overrides the raw text
                // stored earlier. With no match, a fresh ComboBoxItem is used so its Text can
                // still be read.
                cmbItem = tDotNetBar.CmbSelect(cmbUnit, "", cmbUnit.Text);
                if (cmbItem == null)
                {
                    cmbItem = new ComboBoxItem();
                }

                modInfo.fUnit = cmbItem.Text.Trim();

                modInfo.fTxt = txtMero.Text;

                // Customised items are always saved with fState "1"; for other items the checkbox
                // decides.
                if (this.IsCustomized == true)
                {
                    modInfo.fState = "1";
                }
                else if (chkState.Checked == true)
                {
                    modInfo.fState = "1";
                }
                else
                {
                    modInfo.fState = "0";
                }
                // fIsEnable is the inverse of the checkbox: checked stores "0", unchecked stores
                // "1".
                if (chkEnable.Checked == true)
                {
                    modInfo.fIsEnable = "0";
                }
                else
                {
                    modInfo.fIsEnable = "1";
                }
                // The calculation mode follows the label's text: "固定损耗" (fixed loss) stores "1",
                // and any other text stores "0".
                if (labJSFS1.Text == "固定损耗")
                {
                    modInfo.fJSFS = "1";
                }
                else
                {
                    modInfo.fJSFS = "0";
                }
                //保存级联的cmb到List表中
                tUtils.SaveListCmb("117", cmbUnit.Text);
                // Builds the item part of the log line from ITEM_TYPE. For any type other than the
                // three listed it stays empty, so the log line ends right after the action word.
                string rizhi = "";
                if (ITEM_TYPE.Equals("ITEM_TYPE_01"))
                {
                    rizhi ="基础项目-"+cmbItemType.Text +":"+ txtItemName.Text;
                }
                else if (ITEM_TYPE.Equals("ITEM_TYPE_02"))
                {
                    rizhi = "水电项目-" + cmbItemType.Text + ":" + txtItemName.Text;
                }
                else if (ITEM_TYPE.Equals("ITEM_TYPE_03"))
                {
                    rizhi = "自定义项目："+txtItemName.Text;
                }
                // mType "add" creates a new record; any other value is treated as an edit of
                // modInfo.
                if (mType.Equals("add"))
                {
                    modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID; ;
                    modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName; ;
                    modInfo.fWriteTime = Utils.GetDateTime();

                    // The new GUID must be set before Save_Work, which stamps each work row with
                    // modInfo.fItemID.
                    modInfo.fItemID = Utils.getGUID();
                    modInfo.fITListID = ITEM_TYPE;
                 
                    tdb.bllItem.Add(modInfo);
                    // The item is written first, then the work steps, then the goods. A failed
                    // work save throws only after the item and goods calls have run; the catch
                    // then shows the generic message and the form stays open.
                    bool workSaved = Save_Work();
                    Save_Goods();
                    if (!workSaved)
                    {
                        throw new Exception("工作步骤保存失败。");
                    }
                    tMessage.ShowMsg("添加成功。");
                    string content = loginInfo.loginUserInfo.fUserName +"("+loginInfo.loginUserInfo.fUserNb+")"+"添加"+rizhi;
                    tdb.bllclsFile.WriteTxt(content);
                }
                else
                {
                    // Users whose fPartID is "000" can update an item without becoming its
                    // recorded writer. The write time is refreshed for every user.
                    if (!loginInfo.loginUserInfo.fPartID.Equals("000"))
                    {
                        modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    }
                    modInfo.fWriteTime = Utils.GetDateTime();
                    tdb.bllItem.Update(modInfo);
                    bool workSaved = Save_Work();
                    Save_Goods();
                    if (!workSaved)
                    {
                        throw new Exception("工作步骤保存失败。");
                    }
                    tMessage.ShowMsg("修改成功。");
                    string content = loginInfo.loginUserInfo.fUserName + "(" + loginInfo.loginUserInfo.fUserNb + ")" + "修改" + rizhi;
                    tdb.bllclsFile.WriteTxt(content);
                }
                // Setting DialogResult to OK before Close lets the caller tell a save from a
                // cancel.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("操作失败，请检查输入数据。");
                return;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Reconciles the dgDataWork rows with the tblItemWork records for the current item. Each
        /// row is handled in its own try, so a bad row clears the result while later rows and the
        /// deletions still run. Returns true only if no row and no outer step threw.
        /// </summary>
        private bool Save_Work()
        {
            bool blnSave = true;
            string Ids = "";
            try
            {
                if (dgDataWork != null && dgDataWork.Rows != null)
                {
                    Ids = "";
                    for (int rowIndex = 0; rowIndex < dgDataWork.Rows.Count; rowIndex++)
                    {
                        try
                        {
                            tblItemWork tblInfo = null;
                            string tp = "";
                            // Each row falls into one of three cases. With an ID and text, the
                            // stored record is updated, or a new one is added if GetModel finds
                            // none. With an ID but no text, the ID is queued for deletion. With
                            // text but no ID, a new record is added. A row with neither is
                            // skipped.
                            if (dgDataWork.Rows[rowIndex].Cells["ID"].Value != null && dgDataWork.Rows[rowIndex].Cells["ID"].Value.ToString().Trim().Length > 0)
                            {
                                if (dgDataWork.Rows[rowIndex].Cells["fWorkTxt"].Value != null && dgDataWork.Rows[rowIndex].Cells["fWorkTxt"].Value.ToString().Trim().Length > 0)
                                {
                                    tblInfo = tdb.bllItemWork.GetModel(dgDataWork.Rows[rowIndex].Cells["ID"].Value.ToString());
                                    if (tblInfo == null)
                                    {
                                        tp = "add";
                                        tblInfo = new tblItemWork();
                                        // When the grid's ID has no stored record, the new record
                                        // gets a fresh GUID instead of the grid's ID.
                                        tblInfo.fItemWorkID = Utils.getGUID();
                                    }
                                    else
                                    {
                                        tp = "update";
                                    }
                                }
                                else
                                {
                                    if (Ids.Length > 0)
                                    {
                                        Ids += ",";
                                    }
                                    // Each ID is quoted and has its quotes doubled, giving a list
                                    // such as 'a','b''c' for DeleteList.
                                    Ids += "'" + dgDataWork.Rows[rowIndex].Cells["ID"].Value.ToString().Trim().Replace("'", "''") + "'";
                                }
                            }
                            else if (dgDataWork.Rows[rowIndex].Cells["fWorkTxt"].Value != null && dgDataWork.Rows[rowIndex].Cells["fWorkTxt"].Value.ToString().Trim().Length > 0)
                            {
                                tp = "add";
                                tblInfo = new tblItemWork();
                                tblInfo.fItemWorkID = Utils.getGUID();
                            }
                            if (tblInfo != null && tp.Length > 0)
                            {
                                // Ties the step to the item; for a new item this is the GUID set
                                // in btnSave_Click.
                                tblInfo.fItemID = modInfo.fItemID;
                                tblInfo.fWorkTxt = dgDataWork.Rows[rowIndex].Cells["fWorkTxt"].Value.ToString();
                                #region                                 
                                // Keeps list type "136" stocked with work texts. The trimmed text
                                // is looked up by name and, if absent, added with sort 100. Quote
                                // doubling keeps a text such as it's intact inside the filter.
                                tblList tblList1 = new tblList();
                                List<tblList> tblLists = new List<tblList>();

                                tblLists = tdb.bllList.GetModelList(" fListTypeNb = '136' and fName='" + dgDataWork.Rows[rowIndex].Cells["fWorkTxt"].Value.ToString().Trim().Replace("'", "''") + "'");
                                if (tblLists.Count<=0)
                                {
                                    tblList1.fListID = Utils.getGUID();
                                    // The stored name is the untrimmed cell text, while the lookup
                                    // above used the trimmed text.
                                    tblList1.fName = dgDataWork.Rows[rowIndex].Cells["fWorkTxt"].Value.ToString();
                                    tblList1.fSort = 100;
                                    tblList1.fListTypeNb = "136";
                                    tdb.bllList.Add(tblList1); 
                                }
                                #endregion

                                // A null unit cell is stored as an empty string.
                                if (dgDataWork.Rows[rowIndex].Cells["fUnit"].Value != null)
                                {
                                    tblInfo.fUnit = dgDataWork.Rows[rowIndex].Cells["fUnit"].Value.ToString();
                                }
                                else
                                {
                                    tblInfo.fUnit = "";
                                }
                                if (dgDataWork.Rows[rowIndex].Cells["fRGCost"].Value != null)
                                {
                                    // A null cell, or text that is not a number, counts as 0, as
                                    // in the grid's own totals.
                                    tblInfo.fRGCost = Utils.ObjToDecimal(dgDataWork.Rows[rowIndex].Cells["fRGCost"].Value, 0);
                                }
                                else
                                {
                                    tblInfo.fRGCost = 0;
                                }
                                if (dgDataWork.Rows[rowIndex].Cells["fRG"].Value != null)
                                {
                                    tblInfo.fRG = Utils.ObjToDecimal(dgDataWork.Rows[rowIndex].Cells["fRG"].Value, 0);
                                }
                                else
                                {
                                    tblInfo.fRG = 0;
                                }
                                if (dgDataWork.Rows[rowIndex].Cells["fFCCost"].Value != null)
                                {
                                    tblInfo.fFCCost = Utils.ObjToDecimal(dgDataWork.Rows[rowIndex].Cells["fFCCost"].Value, 0);
                                }
                                else
                                {
                                    tblInfo.fFCCost = 0;
                                }
                                if (dgDataWork.Rows[rowIndex].Cells["fFC"].Value != null)
                                {
                                    tblInfo.fFC = Utils.ObjToDecimal(dgDataWork.Rows[rowIndex].Cells["fFC"].Value, 0);
                                }
                                else
                                {
                                    tblInfo.fFC = 0;
                                }
                                if (dgDataWork.Rows[rowIndex].Cells["fJXCost"].Value != null)
                                {
                                    tblInfo.fJXCost = Utils.ObjToDecimal(dgDataWork.Rows[rowIndex].Cells["fJXCost"].Value, 0);
                                }
                                else
                                {
                                    tblInfo.fJXCost = 0;
                                }
                                if (dgDataWork.Rows[rowIndex].Cells["fJX"].Value != null)
                                {
                                    tblInfo.fJX = Utils.ObjToDecimal(dgDataWork.Rows[rowIndex].Cells["fJX"].Value, 0);
                                }
                                else
                                {
                                    tblInfo.fJX = 0;
                                }

                                if (dgDataWork.Rows[rowIndex].Cells["fSHCost"].Value != null)
                                {
                                    tblInfo.fSHCost = Utils.ObjToDecimal(dgDataWork.Rows[rowIndex].Cells["fSHCost"].Value, 0);
                                }
                                else
                                {
                                    tblInfo.fSHCost = 0;
                                }
                                if (dgDataWork.Rows[rowIndex].Cells["fSH"].Value != null)
                                {
                                    tblInfo.fSH = Utils.ObjToDecimal(dgDataWork.Rows[rowIndex].Cells["fSH"].Value, 0);
                                }
                                else
                                {
                                    tblInfo.fSH = 0;
                                }
                                if (dgDataWork.Rows[rowIndex].Cells["fPriceCost"].Value != null)
                                {
                                    tblInfo.fPriceCost = Utils.ObjToDecimal(dgDataWork.Rows[rowIndex].Cells["fPriceCost"].Value, 0);
                                }
                                else
                                {
                                    tblInfo.fPriceCost = 0;
                                }
                                if (dgDataWork.Rows[rowIndex].Cells["fPrice"].Value != null)
                                {
                                    tblInfo.fPrice = Utils.ObjToDecimal(dgDataWork.Rows[rowIndex].Cells["fPrice"].Value, 0);
                                }
                                else
                                {
                                    tblInfo.fPrice = 0;
                                }
                                // tp decides between insert and update; it is set only on the two
                                // paths that create or load tblInfo.
                                if (tp.Equals("add"))
                                {
                                    tdb.bllItemWork.Add(tblInfo);
                                }
                                else
                                {
                                    tdb.bllItemWork.Update(tblInfo);
                                }
                            }
                        }
                        catch
                        {
                            blnSave = false;
                        }
                    }
                    // Deletions run once, after all rows, and only if at least one row had an ID
                    // with blank text.
                    if (Ids.Length > 0)
                    {
                        tdb.bllItemWork.DeleteList(Ids);
                    }
                }
            }
            catch
            {
                // Catches failures outside the per-row handling, such as reading the grid's row
                // collection or the DeleteList call.
                blnSave = false;
            }
            return blnSave;
        }
        #endregion
    }
}
