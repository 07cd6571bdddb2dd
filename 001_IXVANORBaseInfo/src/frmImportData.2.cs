/*
 * Loads a spreadsheet of material records into the goods grid, checks each row against the
 * database, and then inserts the accepted rows into tblGoodsInfo and tblGoodsInfo_Temp. The load
 * handler must run first: it fills dgDataGoods, colours each row by what already exists, and
 * enables the import button when at least one row passes the required-field filter. The import
 * handler passes that same grid to ImportGoodsInfo. ImportGoodsInfo applies the filter again,
 * creates missing goods types and suppliers as it goes, and builds the insert statements as SQL
 * text. All of the inserts then run in one batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar;
using System.Data;
using IXVANOR.BLL;
using BELVATRA.DBUtility;
using BELVATRA.Common;
using DevComponents.DotNetBar.SuperGrid;
using System.Windows.Forms;

namespace IXVANOR.BaseInfo
{
    public partial class frmImportData : DevComponents.DotNetBar.Office2007Form
    {
        #region   材料数据

        /// <summary>
        /// Doubles each single quote so the value can be placed inside a quoted SQL literal, for
        /// example 5'x becomes 5''x. Null comes back as null, and string concatenation then adds
        /// nothing for it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Lets the user pick a file, loads it into dgDataGoods, and checks every row. Existing
        /// codes are marked Khaki, new codes GreenYellow, and a brand/name/level/spec/unit match
        /// with an existing record gets red text. Rows that fail the required-field filter keep the
        /// default style.
        /// </summary>
        private void btnFileGoods_Click(object sender, EventArgs e)
        {
            DataTable dt = null;
            try
            {
                dt = null;
                // isClick starts false and becomes true only when some row passes every check. It
                // then decides whether the import button is enabled after loading.
                bool isClick = false;
                // Both controls stay disabled during checking because DoEvents below pumps
                // messages mid-loop. Without this, the user could start an import or switch tabs
                // while the grid is only partly checked.
                btnImportGoods.Enabled = isClick;
                TabControl.Enabled = isClick;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtFileGoods.Text = openFileDialog1.FileName;
                    // A null table, or a table with null Rows, is treated as a file that doesn't
                    // follow the import template. An empty table gets its own message.
                    dt = DbHelperOffice.importExcelToDataTable(this.txtFileGoods.Text);
                    if (dt == null || dt.Rows == null)
                    {
                        tMessage.ShowMsg_Exclamation("导入文件错误，加载数据失败，请确认数据文件是以导入模板为基础。");
                    }
                    else if (dt.Rows.Count == 0)
                    {
                        tMessage.ShowMsg_Exclamation("导入文件中未找到相关数据。");
                    }
                    else
                    {
                        // Checking walks the grid's rows and cells, not dt, so the column names
                        // used below must match the headers of the loaded sheet. If a named column
                        // is missing, the lookup throws and the inner catch clears the grid.
                        dgDataGoods.DataSource = dt;
                        try
                        {
                            for (int j = 0; j < dgDataGoods.Rows.Count; j++)
                            {
                                labMsg.Text = "正在验证数据：" + (j + 1) + "/" + dgDataGoods.Rows.Count;
                                // Lets the progress label repaint between rows, since each row
                                // runs up to two database queries.
                                System.Windows.Forms.Application.DoEvents();
                                // A row is considered only when 材料属性 and 供货商名称 are both non-blank
                                // after trimming. Any other row is left uncoloured and cannot
                                // enable the import.
                                if (dgDataGoods.Rows[j].Cells["材料属性"].Value != null
                                    && dgDataGoods.Rows[j].Cells["材料属性"].Value.ToString().Trim().Length > 0
                                    && dgDataGoods.Rows[j].Cells["供货商名称"].Value != null
                                    && dgDataGoods.Rows[j].Cells["供货商名称"].Value.ToString().Trim().Length > 0)
                                {
                                    // string.Equals(object) matches only a string cell with
                                    // exactly this text and no trimming. A cell holding " 主材"
                                    // passes the blank check above but fails here.
                                    if ("主材".Equals(dgDataGoods.Rows[j].Cells["材料属性"].Value)
                                       || "辅材".Equals(dgDataGoods.Rows[j].Cells["材料属性"].Value)
                                       || "软装产品".Equals(dgDataGoods.Rows[j].Cells["材料属性"].Value))
                                    {
                                        // Brand, category, code, name and level must all be
                                        // non-blank. Spec, unit and the other columns are
                                        // optional.
                                        if (dgDataGoods.Rows[j].Cells["品牌"].Value != null
                                        && dgDataGoods.Rows[j].Cells["品牌"].Value.ToString().Trim().Length > 0
                                        && dgDataGoods.Rows[j].Cells["材料类别"].Value != null
                                        && dgDataGoods.Rows[j].Cells["材料类别"].Value.ToString().Trim().Length > 0
                                        && dgDataGoods.Rows[j].Cells["材料编码"].Value != null
                                        && dgDataGoods.Rows[j].Cells["材料编码"].Value.ToString().Trim().Length > 0
                                        && dgDataGoods.Rows[j].Cells["材料名称"].Value != null
                                        && dgDataGoods.Rows[j].Cells["材料名称"].Value.ToString().Trim().Length > 0
                                        && dgDataGoods.Rows[j].Cells["等级"].Value != null
                                        && dgDataGoods.Rows[j].Cells["等级"].Value.ToString().Trim().Length > 0)
                                        {
                                            // Looks up existing goods by trimmed code alone. Any
                                            // hit marks the row Khaki, which is the same test
                                            // ImportGoodsInfo uses to skip the row.
                                            List<BELVATRA.Model.tblGoodsInfo> gList = tdb.bllGoodsInfo.GetModelList(" fGoodsNb='" + SqlText(dgDataGoods.Rows[j].Cells["材料编码"].Value.ToString().Trim()) + "' ");
                                            if (gList != null && gList.Count > 0)
                                            {
                                                dgDataGoods.Rows[j].DefaultCellStyle.BackColor = System.Drawing.Color.Khaki;
                                            }
                                            else
                                            {
                                                dgDataGoods.Rows[j].DefaultCellStyle.BackColor = System.Drawing.Color.GreenYellow;
                                            }
                                            // Spec and unit go through ObjToStr with an empty
                                            // default, so an empty cell is compared against an
                                            // empty-string column value in this match.
                                            List<BELVATRA.Model.tblGoodsInfo> gIList = tdb.bllGoodsInfo.GetModelList(" fPinPaiListName='" + SqlText(dgDataGoods.Rows[j].Cells["品牌"].Value.ToString().Trim())
                                                                                                                            + "' and fGoodsName = '" + SqlText(dgDataGoods.Rows[j].Cells["材料名称"].Value.ToString().Trim())
                                                                                                                            + "' and fLevelListName = '" + SqlText(dgDataGoods.Rows[j].Cells["等级"].Value.ToString().Trim())
                                                                                                                            + "' and fSpec = '" + SqlText(Utils.ObjToStr(dgDataGoods.Rows[j].Cells["规格/型号"].Value, "").Trim())
                                                                                                                            + "' and fUnit = '" + SqlText(Utils.ObjToStr(dgDataGoods.Rows[j].Cells["单位"].Value, "").Trim())
                                                                                                                            + "' ");
                                            // Red text marks a likely duplicate with a different
                                            // code. Such a row is imported only when the
                                            // duplicates checkbox is ticked.
                                            if (gIList != null && gIList.Count > 0)
                                            {
                                                dgDataGoods.Rows[j].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                                            }
                                            // Khaki rows also set this flag, so the import button
                                            // can be enabled even when every passing row will
                                            // later be skipped as an existing code.
                                            isClick = true;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            // A failure while checking drops the whole loaded table, so no partly
                            // checked data can be imported.
                            dt = null;
                            dgDataGoods.DataSource = dt;
                            tMessage.ShowMsg_Exclamation("检查数据错误，请确认数据文件是以导入模板为基础。");
                        }
                    }
                }
                // Not reached when an exception jumps to the outer catch, so the button then stays
                // disabled from above.
                btnImportGoods.Enabled = isClick;
            }
            catch (Exception ex)
            {
                dt = null;
                dgDataGoods.DataSource = null;
                tMessage.ShowMsg_Exclamation("失败。" + ex.Message);
            }
            // These two lines run after both success and the outer catch, so the tab control is
            // always re-enabled once the handler ends.
            labMsg.Text = "";
            TabControl.Enabled = true;
        }

        /// <summary>
        /// Confirms and runs the import for the rows in dgDataGoods. On success it clears the file
        /// path and the grid so the same data can't be imported twice.
        /// </summary>
        private void btnImportGoods_Click(object sender, EventArgs e)
        {
            try
            {
                // Blocks tab switching, a second import and a new file load while ImportGoodsInfo
                // pumps messages through DoEvents.
                TabControl.Enabled = false;
                btnImportGoods.Enabled = false;
                btnFileGoods.Enabled = false;
                // The grid is checked again here because the button can be enabled while the data
                // source has been cleared, for example after a checking error.
                if (dgDataGoods.DataSource != null && dgDataGoods.Rows != null && dgDataGoods.Rows.Count > 0)
                {
                    // Asks for confirmation only when the duplicates checkbox is ticked. The
                    // controls are restored before this early return because it skips the
                    // re-enabling at the end of the method.
                    if (chkImportCFGoods.Checked && tMessage.ShowMsg_Question("您选择了导入重复数据，确定要导入重复数据吗？") != DialogResult.Yes)
                    {
                        btnImportGoods.Enabled = true;
                        btnFileGoods.Enabled = true;
                        TabControl.Enabled = true;
                        return;
                    }
                    string resultMsg = "";
                    // resultMsg receives the reason for failure from ImportGoodsInfo. This is
                    // either its own text or an exception message.
                    if (ImportGoodsInfo(dgDataGoods, ref resultMsg))
                    {
                        txtFileGoods.Text = "";
                        dgDataGoods.DataSource = null;
                        tMessage.ShowMsg("导入成功。");
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("导入失败。" + resultMsg);
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("没有要导入的数据。");
                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation("导入失败。" + ex.Message);
            }
            // Reached after success, a reported failure or a caught exception, so every control
            // disabled above is enabled again.
            btnImportGoods.Enabled = true;
            btnFileGoods.Enabled = true;
            TabControl.Enabled = true;
        }
        /// <summary>
        /// Runs the same row filter as the load check, and skipped rows give no message. A row
        /// whose code already exists is always skipped; the duplicates checkbox only bypasses the
        /// brand, name, level, spec and unit match. Returns true only when the combined insert
        /// batch reports rows affected.
        /// </summary>
        private bool ImportGoodsInfo(DevComponents.DotNetBar.Controls.DataGridViewX _dg, ref string _msg)
        {
            // Starts false and becomes true only after the batch reports rows affected. Every
            // other path, including exceptions, returns false with _msg set.
            bool isSuccess = false;
            _msg = "";
            try
            {
                if (_dg == null || _dg.DataSource == null || _dg.Rows == null || _dg.Rows.Count < 1)
                {
                    _msg = "没有要导入的数据。";
                }
                else
                {
                    // slslg collects the tblGoodsInfo inserts and slal the matching
                    // tblGoodsInfo_Temp inserts, one pair per accepted row and in the same order.
                    List<string> slslg = new List<string>();
                    // Holds the trimmed codes already queued in this run. If two rows share code
                    // A1, only the first is inserted, because the database lookup can't see rows
                    // that have not been written yet.
                    HashSet<string> addedNbs = new HashSet<string>();
                    List<string> slal = new List<string>();
                    string strSql = "";
                    string strSql_al = "";
                    tdb.dbSQLRemote.getDBDateTime();
                    // Each queued row gets the next number after the current maximum fsort. For
                    // example, with a maximum of 250, three accepted rows get 251, 252 and 253.
                    // The value 100 is the fallback passed to ObjToInt, and it is also used when
                    // the query returns no rows.
                    int fsort = 0;
                    strSql = "select max(fsort) as fsort from tblGoodsInfo";
                    DataTable dt = tdb.dbSQLRemote.Query_dt(strSql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        fsort = Utils.ObjToInt(dt.Rows[0]["fsort"], 100);
                    }
                    else
                    {
                        fsort = 100;
                    }
                    // The loop bound and the inserted values come from _dg, but the filter reads
                    // dgDataGoods directly. The only caller passes dgDataGoods, so both refer to
                    // the same grid.
                    for (int i = 0; i < _dg.Rows.Count; i++)
                    {
                        labMsgGoods.Text = "正在检查数据：" + (i + 1) + "/" + _dg.Rows.Count;
                        System.Windows.Forms.Application.DoEvents();
                        // Same filter as the load check: attribute and supplier are non-blank, the
                        // attribute is one of the three exact values, and brand, category, code,
                        // name and level are non-blank.
                        if (dgDataGoods.Rows[i].Cells["材料属性"].Value != null
                                    && dgDataGoods.Rows[i].Cells["材料属性"].Value.ToString().Trim().Length > 0
                                    && dgDataGoods.Rows[i].Cells["供货商名称"].Value != null
                                    && dgDataGoods.Rows[i].Cells["供货商名称"].Value.ToString().Trim().Length > 0)
                        {
                            if ("主材".Equals(dgDataGoods.Rows[i].Cells["材料属性"].Value)
                               || "辅材".Equals(dgDataGoods.Rows[i].Cells["材料属性"].Value)
                               || "软装产品".Equals(dgDataGoods.Rows[i].Cells["材料属性"].Value))
                            {
                                if (dgDataGoods.Rows[i].Cells["品牌"].Value != null
                                && dgDataGoods.Rows[i].Cells["品牌"].Value.ToString().Trim().Length > 0
                                && dgDataGoods.Rows[i].Cells["材料类别"].Value != null
                                && dgDataGoods.Rows[i].Cells["材料类别"].Value.ToString().Trim().Length > 0
                                && dgDataGoods.Rows[i].Cells["材料编码"].Value != null
                                && dgDataGoods.Rows[i].Cells["材料编码"].Value.ToString().Trim().Length > 0
                                && dgDataGoods.Rows[i].Cells["材料名称"].Value != null
                                && dgDataGoods.Rows[i].Cells["材料名称"].Value.ToString().Trim().Length > 0
                                && dgDataGoods.Rows[i].Cells["等级"].Value != null
                                && dgDataGoods.Rows[i].Cells["等级"].Value.ToString().Trim().Length > 0)
                                {
                                    List<BELVATRA.Model.tblGoodsInfo> gList = tdb.bllGoodsInfo.GetModelList(" fGoodsNb='" + SqlText(dgDataGoods.Rows[i].Cells["材料编码"].Value.ToString().Trim()) + "' ");
                                    // A code that already exists in the table, or was queued
                                    // earlier in this loop, leads to no action for the row.
                                    if ((gList != null && gList.Count > 0) || addedNbs.Contains(dgDataGoods.Rows[i].Cells["材料编码"].Value.ToString().Trim()))
                                    {
                                    }
                                    else
                                    {
                                        // Maps the attribute text to the type key written to
                                        // fGTListID. It also scopes the goods type lookup below,
                                        // so one category name can exist separately under each
                                        // attribute.
                                        string strTypeID = "";//主材 辅材 软装产品
                                        if ("主材".Equals(dgDataGoods.Rows[i].Cells["材料属性"].Value))
                                        {
                                            strTypeID = "GOODS_TYPE_01";
                                        }
                                        else if ("辅材".Equals(dgDataGoods.Rows[i].Cells["材料属性"].Value))
                                        {
                                            strTypeID = "GOODS_TYPE_02";
                                        }
                                        else if ("软装产品".Equals(dgDataGoods.Rows[i].Cells["材料属性"].Value))
                                        {
                                            strTypeID = "GOODS_TYPE_03";
                                        }
                                        // With the checkbox ticked, the brand/name/level/spec/unit
                                        // query is not run and the row is added. Otherwise the row
                                        // is added only when that query finds nothing.
                                        bool isAdd = chkImportCFGoods.Checked;
                                        if (!isAdd)
                                        {
                                            List<BELVATRA.Model.tblGoodsInfo> gIList = tdb.bllGoodsInfo.GetModelList(" fPinPaiListName='" + SqlText(dgDataGoods.Rows[i].Cells["品牌"].Value.ToString().Trim())
                                                                                                                            + "' and fGoodsName = '" + SqlText(dgDataGoods.Rows[i].Cells["材料名称"].Value.ToString().Trim())
                                                                                                                            + "' and fLevelListName = '" + SqlText(dgDataGoods.Rows[i].Cells["等级"].Value.ToString().Trim())
                                                                                                                            + "' and fSpec = '" + SqlText(Utils.ObjToStr(dgDataGoods.Rows[i].Cells["规格/型号"].Value, "").Trim())
                                                                                                                            + "' and fUnit = '" + SqlText(Utils.ObjToStr(dgDataGoods.Rows[i].Cells["单位"].Value, "").Trim())
                                                                                                                            + "' ");
                                            if (gIList == null || gIList.Count <= 0)
                                            {
                                                isAdd = true;
                                            }
                                        }
                                        if (isAdd)
                                        {
                                            // Resolves level, brand, environmental standard,
                                            // material and origin through getListModel. Each call
                                            // passes its own group key and the cell text. The
                                            // optional columns use an empty string when the cell
                                            // is empty.
                                            BELVATRA.Model.tblList lListLevel = tUtils.getListModel("130", _dg.Rows[i].Cells["等级"].Value.ToString().Trim(), true);
                                            BELVATRA.Model.tblList lListPinPai = tUtils.getListModel("134", _dg.Rows[i].Cells["品牌"].Value.ToString().Trim(), true);
                                            BELVATRA.Model.tblList lListEStand = tUtils.getListModel("131", Utils.ObjToStr(_dg.Rows[i].Cells["环保标准"].Value, ""), true);
                                            BELVATRA.Model.tblList lListCaiZhi = tUtils.getListModel("129", Utils.ObjToStr(_dg.Rows[i].Cells["材质"].Value, ""), true);
                                            BELVATRA.Model.tblList lListProdArea = tUtils.getListModel("118", Utils.ObjToStr(_dg.Rows[i].Cells["产地"].Value, ""), true);
                                            // Any lookup that returns null is replaced by an empty
                                            // model. The insert then writes empty strings for that
                                            // ID and name instead of failing on a null reference.
                                            if (lListLevel == null)
                                            {
                                                lListLevel = new BELVATRA.Model.tblList();
                                                lListLevel.fListID = "";
                                                lListLevel.fName = "";
                                            }
                                            if (lListPinPai == null)
                                            {
                                                lListPinPai = new BELVATRA.Model.tblList();
                                                lListPinPai.fListID = "";
                                                lListPinPai.fName = "";
                                            }
                                            if (lListEStand == null)
                                            {
                                                lListEStand = new BELVATRA.Model.tblList();
                                                lListEStand.fListID = "";
                                                lListEStand.fName = "";
                                            }
                                            if (lListCaiZhi == null)
                                            {
                                                lListCaiZhi = new BELVATRA.Model.tblList();
                                                lListCaiZhi.fListID = "";
                                                lListCaiZhi.fName = "";
                                            }
                                            if (lListProdArea == null)
                                            {
                                                lListProdArea = new BELVATRA.Model.tblList();
                                                lListProdArea.fListID = "";
                                                lListProdArea.fName = "";
                                            }
                                            BELVATRA.Model.tblGoodsType t_GoodsType = null;
                                            // Looks for a category with this name under the same
                                            // type key and with fSyncRecordStatus of zero or more.
                                            // The first match is used.
                                            List<BELVATRA.Model.tblGoodsType> tgList = tdb.bllGoodsType.GetModelList(" fGoodsTypeName ='" + SqlText(_dg.Rows[i].Cells["材料类别"].Value.ToString().Trim())
                                                                                                            + "' and fSyncRecordStatus>=0 and fGTListID='" + strTypeID + "'");
                                            // When no category matches, a new top-level category
                                            // is created with parent "0" and sort 100. It is saved
                                            // at once through bllGoodsType.Add, not through the
                                            // statement batch, so it is written before the batch
                                            // runs.
                                            if (tgList == null || tgList.Count < 1)
                                            {
                                                t_GoodsType = new BELVATRA.Model.tblGoodsType();
                                                t_GoodsType.fGoodsTypeID = Utils.getGUID();
                                                t_GoodsType.fGoodsTypeName = _dg.Rows[i].Cells["材料类别"].Value.ToString().Trim();
                                                t_GoodsType.fPGoodsTypeID = "0";
                                                t_GoodsType.fSort = 100;
                                                t_GoodsType.fGTListID = strTypeID;
                                                t_GoodsType.fUserID = "1000";
                                                t_GoodsType.fSyncRecordStatus = 1;

                                                tdb.bllGoodsType.Add(t_GoodsType);
                                            }
                                            else
                                            {
                                                t_GoodsType = tgList[0];
                                            }


                                            BELVATRA.Model.tblOffer t_Offer = null;
                                            // Suppliers are matched by trimmed name only. A
                                            // missing supplier is created and saved at once
                                            // through bllOffer.Add, also outside the batch.
                                            List<BELVATRA.Model.tblOffer> tList = tdb.bllOffer.GetModelList(" fOfferName  = '" + SqlText(_dg.Rows[i].Cells["供货商名称"].Value.ToString().Trim()) + "' and fSyncRecordStatus>=0 ");
                                            if (tList == null || tList.Count < 1)
                                            {
                                                t_Offer = new BELVATRA.Model.tblOffer();
                                                t_Offer.fOfferID = Utils.getGUID();
                                                t_Offer.fOfferName = _dg.Rows[i].Cells["供货商名称"].Value.ToString().Trim();
                                                // fJM is computed from the supplier name by
                                                // GetChinesePinYinCode. The goods record's fGoodsJM
                                                // below is built the same way from the material name
                                                // through Utils.
                                                t_Offer.fJM = tUtils.GetChinesePinYinCode(t_Offer.fOfferName);
                                                t_Offer.fSort = 100;
                                                tdb.bllOffer.Add(t_Offer);
                                            }
                                            else
                                            {
                                                t_Offer = tList[0];
                                            }
                                            // The counter is increased only for rows that are
                                            // actually queued, so skipped rows leave no gaps in
                                            // fsort.
                                            fsort = fsort + 1;
                                            // The same GUID is used for the main insert and the
                                            // temp insert, so the two rows share fGoodsID.
                                            string id = Utils.getGUID();
                                            // Text values are escaped with SqlText, while prices
                                            // come from ObjToDecimal with a default of 0 and are
                                            // placed in the SQL as text. fState, fischeck and
                                            // fSyncRecordStatus are written as the literals '1',
                                            // '2' and 1. fSyncLastModifyDate takes GetDateTimeF
                                            // and fWriteTime takes the database time.
                                            strSql = @"insert into tblGoodsInfo(fGoodsID,fGoodsTypeID,fGoodsNb,fGoodsName,
                                             fGoodsJM,fPinPaiListID,fPinPaiListName,fUnit,
                                             fSpec,fLevelListID,fLevelListName,fCaiZhiListID,
                                             fCaiZhiListName,fEStandListID,fEStandListName,fProductAreaListID,
                                             fProductAreaListName,fOfferID,fOfferName,fPriceCost,
                                             fPricePrj,fPrice,fTxt,fGTListID,
                                             fState,fischeck,fSyncLastModifyDate,fSyncRecordStatus,fWriteUserID,
                                             fWriteUserName,fWriteTime,fsort) 
                                            values('" + id + "','" + t_GoodsType.fGoodsTypeID + "','" + SqlText(_dg.Rows[i].Cells["材料编码"].Value.ToString().Trim())
                                                          + "','" + SqlText(_dg.Rows[i].Cells["材料名称"].Value.ToString().Trim())
                                                          + "','" + SqlText(Utils.GetChinesePinYinCode(_dg.Rows[i].Cells["材料名称"].Value.ToString().Trim()))
                                                          + "','" + lListPinPai.fListID
                                                          + "','" + SqlText(lListPinPai.fName)
                                                          + "','" + SqlText(Utils.ObjToStr(_dg.Rows[i].Cells["单位"].Value.ToString().Trim(), ""))
                                                          + "','" + SqlText(Utils.ObjToStr(_dg.Rows[i].Cells["规格/型号"].Value.ToString().Trim(), ""))
                                                          + "','" + lListLevel.fListID
                                                          + "','" + SqlText(lListLevel.fName)
                                                          + "','" + lListCaiZhi.fListID
                                                          + "','" + SqlText(lListCaiZhi.fName)
                                                          + "' ,'" + lListEStand.fListID
                                                          + "','" + SqlText(lListEStand.fName)
                                                          + "' ,'" + lListProdArea.fListID
                                                          + "','" + SqlText(lListProdArea.fName)
                                                          + "' ,'" + t_Offer.fOfferID
                                                          + "','" + SqlText(t_Offer.fOfferName)
                                                          + "' ,'" + Utils.ObjToDecimal(_dg.Rows[i].Cells["成本单价"].Value, (decimal)0)
                                                          + "','" + Utils.ObjToDecimal(_dg.Rows[i].Cells["项目经理单价"].Value, (decimal)0)
                                                          + "','" + Utils.ObjToDecimal(_dg.Rows[i].Cells["材料报价"].Value, (decimal)0)
                                                          + "' ,'" + SqlText(Utils.ObjToStr(_dg.Rows[i].Cells["备注"].Value, ""))
                                                          + "','" + strTypeID + "','1','2','"
                                                          + Utils.GetDateTimeF() + "',1,'"
                                                          + loginInfo.loginUserInfo.fUserID
                                                          + "','" + SqlText(loginInfo.loginUserInfo.fUserName)
                                                          + "','" + tdb.dbSQLRemote.getDBDateTime()
                                                          + "'," + fsort
                                                          + ")";

                                            // Mirrors the main insert column for column but has no
                                            // fsort column. Any change to the column list or
                                            // values above must be repeated here.
                                            strSql_al = @"insert into tblGoodsInfo_Temp(fGoodsID,fGoodsTypeID,fGoodsNb,fGoodsName,
                                             fGoodsJM,fPinPaiListID,fPinPaiListName,fUnit,
                                             fSpec,fLevelListID,fLevelListName,fCaiZhiListID,
                                             fCaiZhiListName,fEStandListID,fEStandListName,fProductAreaListID,
                                             fProductAreaListName,fOfferID,fOfferName,fPriceCost,
                                             fPricePrj,fPrice,fTxt,fGTListID,
                                             fState,fischeck,fSyncLastModifyDate,fSyncRecordStatus,fWriteUserID,fWriteUserName,fWriteTime) 
                                            values('" + id + "','" + t_GoodsType.fGoodsTypeID + "','" + SqlText(_dg.Rows[i].Cells["材料编码"].Value.ToString().Trim())
                                                          + "','" + SqlText(_dg.Rows[i].Cells["材料名称"].Value.ToString().Trim())
                                                          + "','" + SqlText(Utils.GetChinesePinYinCode(_dg.Rows[i].Cells["材料名称"].Value.ToString().Trim()))
                                                          + "','" + lListPinPai.fListID
                                                          + "','" + SqlText(lListPinPai.fName)
                                                          + "','" + SqlText(Utils.ObjToStr(_dg.Rows[i].Cells["单位"].Value.ToString().Trim(), ""))
                                                          + "','" + SqlText(Utils.ObjToStr(_dg.Rows[i].Cells["规格/型号"].Value.ToString().Trim(), ""))
                                                          + "','" + lListLevel.fListID
                                                          + "','" + SqlText(lListLevel.fName)
                                                          + "','" + lListCaiZhi.fListID
                                                          + "','" + SqlText(lListCaiZhi.fName)
                                                          + "' ,'" + lListEStand.fListID
                                                          + "','" + SqlText(lListEStand.fName)
                                                          + "' ,'" + lListProdArea.fListID
                                                          + "','" + SqlText(lListProdArea.fName)
                                                          + "' ,'" + t_Offer.fOfferID
                                                          + "','" + SqlText(t_Offer.fOfferName)
                                                          + "' ,'" + Utils.ObjToDecimal(_dg.Rows[i].Cells["成本单价"].Value, (decimal)0)
                                                          + "','" + Utils.ObjToDecimal(_dg.Rows[i].Cells["项目经理单价"].Value, (decimal)0)
                                                          + "','" + Utils.ObjToDecimal(_dg.Rows[i].Cells["材料报价"].Value, (decimal)0)
                                                          + "' ,'" + SqlText(Utils.ObjToStr(_dg.Rows[i].Cells["备注"].Value, ""))
                                                          + "','" + strTypeID + "','1','2','"
                                                          + Utils.GetDateTimeF() + "',1,'"
                                                          + loginInfo.loginUserInfo.fUserID
                                                          + "','" + SqlText(loginInfo.loginUserInfo.fUserName)
                                                          + "','" + tdb.dbSQLRemote.getDBDateTime()
                                                          + "')";

                                            // Both statements are queued together, and the code is
                                            // recorded only after queuing, so a later row with the
                                            // same code is skipped.
                                            slslg.Add(strSql);
                                            slal.Add(strSql_al);
                                            addedNbs.Add(_dg.Rows[i].Cells["材料编码"].Value.ToString().Trim());
                                        }

                                    }
                                }
                            }
                        }
                    }
                    // Concat places all main-table inserts first and then all temp inserts. If no
                    // row was queued, the method reports that there is nothing to import and runs
                    // no batch.
                    if (slslg.Count > 0)
                    {
                        labMsgGoods.Text = "正在更新数据...";
                        // The main table and temp table inserts run in one transaction, and
                        // success needs it to report rows affected.
                        if (tdb.dbSQLRemote.ExecuteSqlTran(slslg.Concat(slal).ToList()) > 0)
                        {
                            isSuccess = true;
                        }
                        else
                        {
                            _msg = "更新数据库失败。";
                        }
                    }
                    else
                    {
                        _msg = "没有要导入的数据。";
                    }
                }
            }
            catch (Exception ex)
            {
                _msg = ex.Message;
            }
            // The progress label is cleared after success, a reported failure or an exception.
            labMsgGoods.Text = "";
            return isSuccess;
        }
        #endregion
    }
}
