/*
 * Saves the goods grid of a project form and keeps the grid's derived price cells up to date.
 * Save_Goods walks every goods row. Rows marked fLX "1" first get a new catalogue goods record,
 * and the supplier and goods type it needs are created when missing. Each row is then linked to
 * the current item by adding, updating or queueing for deletion a tblItemGoods record. The two
 * CellValueChanged handlers recompute per-row and overall totals, sharing the blnGridAutoChanged
 * flag so that their own cell writes do not start a second pass. The remaining handlers print a
 * grid, confirm cancel, derive the short code from the item name, and store column widths per
 * user.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IXVANOR.BLL;
using BELVATRA.Model;

namespace IXVANOR.BaseInfo
{
    public partial class frmItemInfo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. A null value becomes the empty string.
        /// </summary>
        private static string SqlStr(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Saves the goods grid to the database row by row. New catalogue goods are created with
        /// raw SQL run in a transaction, and the item links use the tblItemGoods business layer.
        /// Rows whose item link has no goods ID are deleted together once the loop ends.
        /// modInfo.fItemID must already hold the item being edited.
        /// </summary>
        private bool Save_Goods()
        {
            bool returnValue = false;
            // errMsg collects the indices of rows whose goods insert failed, each preceded by a
            // space, for example " 2 5".
            string errMsg = "";
            // qujian collects quoted, comma-separated tblItemGoods IDs that are deleted in one
            // call after the loop.
            string qujian = "";
            try
            {
                if (dgDataGoods != null && dgDataGoods.Rows != null)
                {
                    qujian = "";
                    for (int r = 0; r < dgDataGoods.Rows.Count; r++)
                    {
                        // Each row has its own try, so an exception stops only the rest of that
                        // row and the loop goes on with the next one.
                        try
                        {
                            // comm holds the statements for this row, which ExecuteSqlTran runs
                            // together as one transaction.
                            List<string> comm = new List<string>();
                            string strSql_Work = "";
                            // Only rows with fLX equal to "1" create a new catalogue goods record
                            // here. Other rows must already carry an fGoodsID to be linked.
                            if (Convert.ToString(dgDataGoods.Rows[r].Cells["fLX"].Value) == "1")
                            {
                                tblList modList, modPinPai, modCaiZhi;
                                // Looks up list entries by category code and cell text. fCZ goes
                                // through ObjToStr and so accepts an empty cell. fDJ and fPinPai
                                // call ToString directly, so a null cell there throws and the
                                // row's catch skips the rest of that row.
                                modList = IXVANOR.BLL.tUtils.getListModel("130", dgDataGoods.Rows[r].Cells["fDJ"].Value.ToString().Trim(), true);
                                modPinPai = IXVANOR.BLL.tUtils.getListModel("134", dgDataGoods.Rows[r].Cells["fPinPai"].Value.ToString().Trim(), true);
                                modCaiZhi = IXVANOR.BLL.tUtils.getListModel("129", BELVATRA.Common.Utils.ObjToStr(dgDataGoods.Rows[r].Cells["fCZ"].Value, ""), true);
                                // A lookup that found nothing is replaced by an entry with empty
                                // ID and name. The insert below then writes empty strings instead
                                // of dereferencing null.
                                if (modList == null)
                                {
                                    modList = new tblList();
                                    modList.fListID = "";
                                    modList.fName = "";
                                }
                                if (modPinPai == null)
                                {
                                    modPinPai = new tblList();
                                    modPinPai.fListID = "";
                                    modPinPai.fName = "";
                                }
                                if (modCaiZhi == null)
                                {
                                    modCaiZhi = new tblList();
                                    modCaiZhi.fListID = "";
                                    modCaiZhi.fName = "";
                                }

                                tblGoodsType modGoodsType = null;
                                // Finds the goods type by its exact trimmed name and uses the
                                // first match. When none exists, a top-level type (parent "0",
                                // sort 100) is created with a new GUID and added at once. That add
                                // runs outside this row's transaction, so it stays even if the
                                // goods insert fails.
                                List<tblGoodsType> modGoodsTypeList = tdb.bllGoodsType.GetModelList(" fGoodsTypeName ='" + SqlStr(dgDataGoods.Rows[r].Cells["fCLLB"].Value.ToString().Trim()) + "' ");
                                if (modGoodsTypeList == null || modGoodsTypeList.Count < 1)
                                {
                                    modGoodsType = new tblGoodsType();
                                    modGoodsType.fGoodsTypeID = BELVATRA.Common.Utils.getGUID();
                                    modGoodsType.fGoodsTypeName = dgDataGoods.Rows[r].Cells["fCLLB"].Value.ToString().Trim();
                                    modGoodsType.fPGoodsTypeID = "0";
                                    modGoodsType.fSort = 100;
                                    modGoodsType.fGTListID = dgDataGoods.Rows[r].Cells["fGTListID"].Value.ToString().Trim();
                                    modGoodsType.fUserID = "1000";
                                    modGoodsType.fSyncRecordStatus = 1;
                                    tdb.bllGoodsType.Add(modGoodsType);
                                }
                                else
                                {
                                    modGoodsType = modGoodsTypeList[0];
                                }


                                tblOffer modOffser = null;
                                // Finds the supplier by exact name and uses the first match. When
                                // none exists, one is added at once with a new GUID, sort 100, and
                                // fJM built from the name's pinyin code.
                                List<tblOffer> modOfferList = tdb.bllOffer.GetModelList(" fOfferName  = '" + SqlStr(dgDataGoods.Rows[r].Cells["fGHSMC"].Value.ToString().Trim()) + "' ");
                                if (modOfferList == null || modOfferList.Count < 1)
                                {
                                    modOffser = new tblOffer();
                                    modOffser.fOfferID = BELVATRA.Common.Utils.getGUID();
                                    modOffser.fOfferName = dgDataGoods.Rows[r].Cells["fGHSMC"].Value.ToString().Trim();
                                    modOffser.fJM = IXVANOR.BLL.tUtils.GetChinesePinYinCode(modOffser.fOfferName);
                                    modOffser.fSort = 100;
                                    tdb.bllOffer.Add(modOffser);
                                }
                                else
                                {
                                    modOffser = modOfferList[0];
                                }

                                // One GUID serves both inserts, so tblGoodsInfo and
                                // tblGoodsInfo_Temp get the same fGoodsID. On success the same
                                // value is written back to the row.
                                string newGoodsID = BELVATRA.Common.Utils.getGUID();
                                // Column order and value order must match one to one. The fEStand
                                // and fProductArea pairs are written as empty strings. The three
                                // prices come from the unit-price columns, with 0 when a cell is
                                // empty or not numeric. fState is '1', fischeck is '2' and
                                // fSyncRecordStatus is 1.
                                strSql_Work = "insert into tblGoodsInfo(fGoodsID,fGoodsTypeID,fGoodsNb,fGoodsName,fGoodsJM,fPinPaiListID,fPinPaiListName,fUnit,fSpec"
                                            + "\r\n,fLevelListID,fLevelListName,fCaiZhiListID,fCaiZhiListName,fEStandListID,fEStandListName,fProductAreaListID,fProductAreaListName,fOfferID,fOfferName"
                                            + "\r\n,fPriceCost,fPricePrj,fPrice,fTxt,fGTListID,fState,fischeck,fSyncLastModifyDate,fSyncRecordStatus) values('" + newGoodsID + "'"
                                            + "\r\n,'" + SqlStr(modGoodsType.fGoodsTypeID) + "','" + SqlStr(dgDataGoods.Rows[r].Cells["fCLBM"].Value.ToString().Trim()) + "'"
                                            + "\r\n,'" + SqlStr(dgDataGoods.Rows[r].Cells["fGoodsName"].Value.ToString().Trim()) + "','" + SqlStr(BELVATRA.Common.Utils.GetChinesePinYinCode(dgDataGoods.Rows[r].Cells["fGoodsName"].Value.ToString().Trim())) + "'"
                                            + "\r\n,'" + SqlStr(modPinPai.fListID) + "','" + SqlStr(modPinPai.fName) + "'"
                                            + "\r\n,'" + SqlStr(BELVATRA.Common.Utils.ObjToStr(dgDataGoods.Rows[r].Cells["fUnit"].Value.ToString().Trim(), "")) + "','" + SqlStr(BELVATRA.Common.Utils.ObjToStr(dgDataGoods.Rows[r].Cells["fSpec"].Value.ToString().Trim(), "")) + "'"
                                            + "\r\n,'" + SqlStr(modList.fListID) + "','" + SqlStr(modList.fName) + "'"
                                            + "\r\n,'" + SqlStr(modCaiZhi.fListID) + "','" + SqlStr(modCaiZhi.fName) + "'"
                                            + "\r\n,'',''\r\n,'',''\r\n,'" + SqlStr(modOffser.fOfferID) + "','" + SqlStr(modOffser.fOfferName) + "'"
                                            + "\r\n,'" + BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods.Rows[r].Cells["fCostPriceAvg"].Value, 0) + "'"
                                            + "\r\n,'" + BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods.Rows[r].Cells["fPriceMgrAvg"].Value, 0) + "'"
                                            + "\r\n,'" + BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods.Rows[r].Cells["fPriceAvg"].Value, 0) + "'"
                                            + "\r\n,'" + SqlStr(BELVATRA.Common.Utils.ObjToStr(dgDataGoods.Rows[r].Cells["fTxt"].Value, "")) + "'"
                                            + "\r\n,'" + SqlStr(dgDataGoods.Rows[r].Cells["fGTListID"].Value.ToString().Trim()) + "','1','2','" + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";


                                comm.Add(strSql_Work);
                                // Inserts the identical row into tblGoodsInfo_Temp. Any change to
                                // the column list or values above has to be repeated here to keep
                                // both tables alike.
                                strSql_Work = "insert into tblGoodsInfo_Temp(fGoodsID,fGoodsTypeID,fGoodsNb,fGoodsName,fGoodsJM,fPinPaiListID,fPinPaiListName,fUnit,fSpec"
                                            + "\r\n,fLevelListID,fLevelListName,fCaiZhiListID,fCaiZhiListName,fEStandListID,fEStandListName,fProductAreaListID,fProductAreaListName,fOfferID,fOfferName"
                                            + "\r\n,fPriceCost,fPricePrj,fPrice,fTxt,fGTListID,fState,fischeck,fSyncLastModifyDate,fSyncRecordStatus) values('" + newGoodsID + "'"
                                            + "\r\n,'" + SqlStr(modGoodsType.fGoodsTypeID) + "','" + SqlStr(dgDataGoods.Rows[r].Cells["fCLBM"].Value.ToString().Trim()) + "'"
                                            + "\r\n,'" + SqlStr(dgDataGoods.Rows[r].Cells["fGoodsName"].Value.ToString().Trim()) + "','" + SqlStr(BELVATRA.Common.Utils.GetChinesePinYinCode(dgDataGoods.Rows[r].Cells["fGoodsName"].Value.ToString().Trim())) + "'"
                                            + "\r\n,'" + SqlStr(modPinPai.fListID) + "','" + SqlStr(modPinPai.fName) + "'"
                                            + "\r\n,'" + SqlStr(BELVATRA.Common.Utils.ObjToStr(dgDataGoods.Rows[r].Cells["fUnit"].Value.ToString().Trim(), "")) + "','" + SqlStr(BELVATRA.Common.Utils.ObjToStr(dgDataGoods.Rows[r].Cells["fSpec"].Value.ToString().Trim(), "")) + "'"
                                            + "\r\n,'" + SqlStr(modList.fListID) + "','" + SqlStr(modList.fName) + "'"
                                            + "\r\n,'" + SqlStr(modCaiZhi.fListID) + "','" + SqlStr(modCaiZhi.fName) + "'"
                                            + "\r\n,'',''\r\n,'',''\r\n,'" + SqlStr(modOffser.fOfferID) + "','" + SqlStr(modOffser.fOfferName) + "'"
                                            + "\r\n,'" + BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods.Rows[r].Cells["fCostPriceAvg"].Value, 0) + "'"
                                            + "\r\n,'" + BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods.Rows[r].Cells["fPriceMgrAvg"].Value, 0) + "'"
                                            + "\r\n,'" + BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods.Rows[r].Cells["fPriceAvg"].Value, 0) + "'"
                                            + "\r\n,'" + SqlStr(BELVATRA.Common.Utils.ObjToStr(dgDataGoods.Rows[r].Cells["fTxt"].Value, "")) + "'"
                                            + "\r\n,'" + SqlStr(dgDataGoods.Rows[r].Cells["fGTListID"].Value.ToString().Trim()) + "','1','2','" + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";
                                comm.Add(strSql_Work);
                                // A result above zero counts as success. The new ID is then put
                                // into fGoodsID so the linking step below sees this row as having
                                // goods. On failure the cell stays as it was and the row index is
                                // appended to errMsg.
                                if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(comm) > 0)
                                {
                                    dgDataGoods.Rows[r].Cells["fGoodsID"].Value = newGoodsID;
                                }
                                else
                                {
                                    errMsg += " " + r.ToString();
                                }
                            }
                            // Chooses the link action. A row with both ID and fGoodsID loads the
                            // link by ID, then updates it, or adds it under a new GUID if it no
                            // longer exists. A row with ID but no fGoodsID is queued for deletion.
                            // A row with only fGoodsID is added. A row with neither is left alone.
                            tblItemGoods modItemGoods = null;
                            string strAction = "";
                            if (dgDataGoods.Rows[r].Cells["ID"].Value != null && dgDataGoods.Rows[r].Cells["ID"].Value.ToString().Trim().Length > 0)
                            {
                                if (dgDataGoods.Rows[r].Cells["fGoodsID"].Value != null && dgDataGoods.Rows[r].Cells["fGoodsID"].Value.ToString().Trim().Length > 0)
                                {
                                    modItemGoods = tdb.bllItemGoods.GetModel(dgDataGoods.Rows[r].Cells["ID"].Value.ToString());
                                    if (modItemGoods == null)
                                    {
                                        strAction = "add";
                                        modItemGoods = new tblItemGoods();
                                        modItemGoods.fItemGoodsID = BELVATRA.Common.Utils.getGUID();
                                    }
                                    else
                                    {
                                        strAction = "update";
                                    }
                                }
                                else
                                {
                                    if (qujian.Length > 0) qujian += ",";
                                    // After two such rows qujian reads like 'id1','id2', the form
                                    // passed to DeleteList.
                                    qujian += "'" + SqlStr(dgDataGoods.Rows[r].Cells["ID"].Value.ToString().Trim()) + "'";
                                }
                            }
                            else
                            {
                                if (dgDataGoods.Rows[r].Cells["fGoodsID"].Value != null && dgDataGoods.Rows[r].Cells["fGoodsID"].Value.ToString().Trim().Length > 0)
                                {
                                    strAction = "add";
                                    modItemGoods = new tblItemGoods();
                                    modItemGoods.fItemGoodsID = BELVATRA.Common.Utils.getGUID();
                                }
                            }
                            // Copies the row into the link record. Text fields fall back to ""
                            // when their cell is null.
                            if (modItemGoods != null && strAction.Length > 0)
                            {
                                // Every link is tied to the item currently shown in the form
                                // through modInfo.
                                modItemGoods.fItemID = this.modInfo.fItemID;
                                modItemGoods.fGoodsID = dgDataGoods.Rows[r].Cells["fGoodsID"].Value.ToString();
                                // fGTListID is assigned only when the cell has a value; otherwise
                                // the record keeps what it was loaded or created with.
                                if (dgDataGoods.Rows[r].Cells["fGTListID"].Value != null)
                                {
                                    modItemGoods.fGTListID = dgDataGoods.Rows[r].Cells["fGTListID"].Value.ToString();
                                }
                                if (dgDataGoods.Rows[r].Cells["fGoodsName"].Value != null)
                                {
                                    modItemGoods.fGoodsName = dgDataGoods.Rows[r].Cells["fGoodsName"].Value.ToString();
                                }
                                else
                                {
                                    modItemGoods.fGoodsName = "";
                                }
                                if (dgDataGoods.Rows[r].Cells["fPinPai"].Value != null)
                                {
                                    modItemGoods.fPinPai = dgDataGoods.Rows[r].Cells["fPinPai"].Value.ToString();
                                }
                                else
                                {
                                    modItemGoods.fPinPai = "";
                                }
                                if (dgDataGoods.Rows[r].Cells["fUnit"].Value != null)
                                {
                                    modItemGoods.fUnit = dgDataGoods.Rows[r].Cells["fUnit"].Value.ToString();
                                }
                                else
                                {
                                    modItemGoods.fUnit = "";
                                }
                                if (dgDataGoods.Rows[r].Cells["fSpec"].Value != null)
                                {
                                    modItemGoods.fSpec = dgDataGoods.Rows[r].Cells["fSpec"].Value.ToString();
                                }
                                else
                                {
                                    modItemGoods.fSpec = "";
                                }
                                if (dgDataGoods.Rows[r].Cells["fTxt"].Value != null)
                                {
                                    modItemGoods.fTxt = dgDataGoods.Rows[r].Cells["fTxt"].Value.ToString();
                                }
                                else
                                {
                                    modItemGoods.fTxt = "";
                                }

                                // A quantity that decimal.Parse rejects is swallowed here. fNumber
                                // then keeps its loaded value on update, or the model's default on
                                // add.
                                try
                                {
                                    if (dgDataGoods.Rows[r].Cells["fNumber"].Value != null && dgDataGoods.Rows[r].Cells["fNumber"].Value != "")
                                    {
                                        modItemGoods.fNumber = decimal.Parse(dgDataGoods.Rows[r].Cells["fNumber"].Value.ToString());
                                    }
                                    else
                                    {
                                        modItemGoods.fNumber = 0;
                                    }
                                }
                                catch
                                {
                                }
                                // A price cell that is not a number counts as 0, as in the
                                // grid's own totals.
                                if (dgDataGoods.Rows[r].Cells["fCostPriceAvg"].Value != null)
                                {
                                    modItemGoods.fCostPriceAvg = BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods.Rows[r].Cells["fCostPriceAvg"].Value, 0);
                                }
                                else
                                {
                                    modItemGoods.fCostPriceAvg = 0;
                                }
                                if (dgDataGoods.Rows[r].Cells["fCostPrice"].Value != null)
                                {
                                    modItemGoods.fCostPrice = BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods.Rows[r].Cells["fCostPrice"].Value, 0);
                                }
                                else
                                {
                                    modItemGoods.fCostPrice = 0;
                                }

                                if (dgDataGoods.Rows[r].Cells["fPriceMgrAvg"].Value != null)
                                {
                                    modItemGoods.fPriceMgrAvg = BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods.Rows[r].Cells["fPriceMgrAvg"].Value, 0);
                                }
                                else
                                {
                                    modItemGoods.fPriceMgrAvg = 0;
                                }
                                if (dgDataGoods.Rows[r].Cells["fPriceMgr"].Value != null)
                                {
                                    modItemGoods.fPriceMgr = BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods.Rows[r].Cells["fPriceMgr"].Value, 0);
                                }
                                else
                                {
                                    modItemGoods.fPriceMgr = 0;
                                }

                                if (dgDataGoods.Rows[r].Cells["fPriceAvg"].Value != null)
                                {
                                    modItemGoods.fPriceAvg = BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods.Rows[r].Cells["fPriceAvg"].Value, 0);
                                }
                                else
                                {
                                    modItemGoods.fPriceAvg = 0;
                                }
                                if (dgDataGoods.Rows[r].Cells["fPrice"].Value != null)
                                {
                                    modItemGoods.fPrice = BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods.Rows[r].Cells["fPrice"].Value, 0);
                                }
                                else
                                {
                                    modItemGoods.fPrice = 0;
                                }
                                // strAction is only ever "add" or "update" at this point, because
                                // the guard above excludes the empty value.
                                if (strAction.Equals("add"))
                                {
                                    tdb.bllItemGoods.Add(modItemGoods);
                                }
                                else
                                {
                                    tdb.bllItemGoods.Update(modItemGoods);
                                }
                            }
                            // errMsg is never cleared inside the loop. After the first failed row,
                            // this message is shown again at the end of every later row and lists
                            // all failures so far.
                            if (!errMsg.Trim().Equals(""))
                            {
                                tMessage.ShowMsg_Exclamation("材料" + errMsg + "未保存");
                            }
                        }
                        catch
                        {
 
                        }
                    }
                    // Runs once after all rows, removing every queued link in a single call.
                    if (qujian.Length > 0)
                    {
                        tdb.bllItemGoods.DeleteList(qujian);
                    }
                }
            }
            catch
            {
            }
            return returnValue;
        }

        /// <summary>
        /// Rebuilds txtJM from the pinyin code of the item name on each keystroke, so any text
        /// typed into txtJM is replaced.
        /// </summary>
        private void txtItemName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtJM.Text = IXVANOR.BLL.tUtils.GetChinesePinYinCode(txtItemName.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes with DialogResult.Cancel only after the user confirms. Answering anything other
        /// than Yes leaves the form open.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (tMessage.ShowMsg_Question("确定要取消吗？") == DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            catch
            {
            }
        }

        private void labRGCost_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the modal print form for the goods grid, using this form's title and icon.
        /// </summary>
        private void btnPrintGoods_Click(object sender, EventArgs e)
        {
            try
            {
                IXVANOR.Print.frmPrint f = new IXVANOR.Print.frmPrint();
                f.dataGridViewPrint = this.dgDataGoods;
                f.PrintTitle = this.Text;
                f.Icon = this.Icon;
                f.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the same modal print form for the work grid.
        /// </summary>
        private void btnPrintWork_Click(object sender, EventArgs e)
        {
            try
            {
                IXVANOR.Print.frmPrint f = new IXVANOR.Print.frmPrint();
                f.dataGridViewPrint = this.dgDataWork;
                f.PrintTitle = this.Text;
                f.Icon = this.Icon;
                f.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Focus moves to bar2 before a row is added. A row is added only when the work grid has a
        /// DataSource; otherwise the user is told to leave and reopen the form.
        /// </summary>
        private void btnWorkGridAdd_Click(object sender, EventArgs e)
        {
            try
            {
                bar2.Focus();
                if (this.dgDataWork.DataSource != null)
                {
                    this.dgDataWork.Rows.Add();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("当前数据加载错误，请退出重新进入。");
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Recomputes derived cells of the work grid. Writing to those cells raises
        /// CellValueChanged again, so blnGridAutoChanged is set while the handler runs and nested
        /// calls do nothing. Every exit path, including the early return and the catch, has to
        /// reset the flag, or later edits would no longer be recalculated.
        /// </summary>
        private void dgDataWork_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (blnGridAutoChanged == false)
                {
                    blnGridAutoChanged = true;

                    if (dgDataWork.CurrentCell == null)
                    {
                        blnGridAutoChanged = false;
                        return;
                    }

                    // Row and column are taken from CurrentCell rather than from the event
                    // arguments.
                    string colName = dgDataWork.Columns[dgDataWork.CurrentCell.ColumnIndex].Name;
                    int r = dgDataWork.CurrentCell.RowIndex;

                    if (colName != null)
                    {
                        #region 工料机多表查询、修改
                        if (colName.Equals("fWorkTxt"))
                        {
                            // Clearing the work text resets unit to "" and all eight cost and
                            // price cells to 0, then refreshes the totals.
                            if (dgDataWork["fWorkTxt", r].Value == null || dgDataWork["fWorkTxt", r].Value.ToString().Trim().Length < 1)
                            {
                                dgDataWork["fUnit", r].Value = "";
                                dgDataWork["fRGCost", r].Value = 0; dgDataWork["fRG", r].Value = 0;
                                dgDataWork["fFCCost", r].Value = 0; dgDataWork["fFC", r].Value = 0;
                                dgDataWork["fJXCost", r].Value = 0; dgDataWork["fJX", r].Value = 0;
                                dgDataWork["fSHCost", r].Value = 0; dgDataWork["fSH", r].Value = 0;
                                dgDataWork["fPriceCost", r].Value = 0; dgDataWork["fPrice", r].Value = 0;
                                SumPrice();
                            }
                        }
                        else if (colName.Equals("fRGCost") || colName.Equals("fFCCost") || colName.Equals("fJXCost") || colName.Equals("fSHCost"))
                        {
                            // A cost cell keeps its value only when the row has work text;
                            // otherwise it is set back to 0.
                            if (dgDataWork["fWorkTxt", r].Value == null || dgDataWork["fWorkTxt", r].Value.ToString().Trim().Length < 1)
                            {
                                tMessage.MsgTip(this.dgDataWork, "输入工作内容后，价格才有效。");
                                dgDataWork[colName, r].Value = 0;
                            }
                            else
                            {
                                // fPriceCost is the sum of the four cost cells, with anything not
                                // numeric counting as 0. For example 10 + 5 + 2 + 3 gives 20.
                                dgDataWork["fPriceCost", r].Value = BELVATRA.Common.Utils.ObjToDecimal(dgDataWork["fRGCost", r].Value, 0) + BELVATRA.Common.Utils.ObjToDecimal(dgDataWork["fFCCost", r].Value, 0) + BELVATRA.Common.Utils.ObjToDecimal(dgDataWork["fJXCost", r].Value, 0) + BELVATRA.Common.Utils.ObjToDecimal(dgDataWork["fSHCost", r].Value, 0);
                                SumPrice();
                            }
                        }
                        else if (colName.Equals("fRG") || colName.Equals("fFC") || colName.Equals("fJX") || colName.Equals("fSH"))
                        {
                            // Same rule for the price cells: without work text the edited cell
                            // goes back to 0.
                            if (dgDataWork["fWorkTxt", r].Value == null || dgDataWork["fWorkTxt", r].Value.ToString().Trim().Length < 1)
                            {
                                tMessage.MsgTip(this.dgDataWork, "输入工作内容后，价格才有效。");
                                dgDataWork[colName, r].Value = 0;
                            }
                            else
                            {
                                // fPrice is the sum of fRG, fFC, fJX and fSH, for example 8 + 4 +
                                // 0 + 1 = 13.
                                dgDataWork["fPrice", r].Value = BELVATRA.Common.Utils.ObjToDecimal(dgDataWork["fRG", r].Value, 0) + BELVATRA.Common.Utils.ObjToDecimal(dgDataWork["fFC", r].Value, 0) + BELVATRA.Common.Utils.ObjToDecimal(dgDataWork["fJX", r].Value, 0) + BELVATRA.Common.Utils.ObjToDecimal(dgDataWork["fSH", r].Value, 0);
                                SumPrice();
                            }
                        }
                        #endregion
                    }
                    blnGridAutoChanged = false;
                }
            }
            catch (Exception)
            {
                // Any exception clears the guard flag and still refreshes the totals.
                blnGridAutoChanged = false;
                SumPrice();
            }
        }

        /// <summary>
        /// A change to fNumber in the goods grid recomputes the three line totals as quantity times
        /// unit price. For example fNumber 3 and fCostPriceAvg 12.5 give fCostPrice 37.5. The same
        /// shared guard flag stops the handler's own writes from recursing.
        /// </summary>
        private void dgDataGoods_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (blnGridAutoChanged == false)
                {
                    blnGridAutoChanged = true;

                    // CurrentCell is not checked for null here; an exception falls into the catch,
                    // which only resets the flag.
                    string colName = dgDataGoods.Columns[dgDataGoods.CurrentCell.ColumnIndex].Name;
                    int r = dgDataGoods.CurrentCell.RowIndex;

                    if (colName != null)
                    {
                        #region 工料机多表查询、修改
                        if (colName.Equals("fNumber"))
                        {
                            dgDataGoods["fCostPrice", r].Value = BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods["fNumber", r].Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods["fCostPriceAvg", r].Value, 0);
                            dgDataGoods["fPriceMgr", r].Value = BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods["fNumber", r].Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods["fPriceMgrAvg", r].Value, 0);
                            dgDataGoods["fPrice", r].Value = BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods["fNumber", r].Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(dgDataGoods["fPriceAvg", r].Value, 0);
                            SumPrice();
                        }
                        #endregion
                    }
                    blnGridAutoChanged = false;
                }
            }
            catch
            {
                blnGridAutoChanged = false;
            }
        }

        /// <summary>
        /// Stores the work grid's column widths under gridID_Work for the logged-in user each time
        /// a width changes.
        /// </summary>
        private void dgDataWork_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                IXVANOR.BLL.tGrid.GridColumnWidth_Save(ref dgDataWork, this.gridID_Work, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }

        /// <summary>
        /// Stores the goods grid's column widths under gridID_Goods for the logged-in user each
        /// time a width changes.
        /// </summary>
        private void dgDataGoods_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                IXVANOR.BLL.tGrid.GridColumnWidth_Save(ref dgDataGoods, this.gridID_Goods, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }



    }
}
