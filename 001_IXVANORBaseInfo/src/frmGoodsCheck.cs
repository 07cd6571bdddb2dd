/*
 * Lists goods records awaiting review and lets a reviewer open, pass or return them. Once the form
 * is shown, Load_Init reads the menu entry named by Tag, fills the brand, attribute and supplier
 * filters, and calls LoadGrid. LoadGrid builds a WHERE fragment from those filters and binds the
 * result of getGoodsListChk to the paged grid. Every filter control and the query button call
 * LoadGrid again, and so do the pass, return and review actions when they finish. GOODS_TYPE,
 * gridID and blnInit are shared state that loading sets and that LoadGrid and the width handler
 * read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IXVANOR.BaseInfo
{
    public partial class frmGoodsCheck : Form
    {

        #region
        public string sTitleName = "";
        /// <summary>
        /// Key for saving and restoring this user's column widths. Load_Init replaces it with a key
        /// built from the menu number, so this default holds only when no menu model is found.
        /// </summary>
        private string gridID = "Grid_frmGoodsCheck";
        /// <summary>
        /// Holds the Name of the selected item in cmbGoodsSX and is passed as the first argument of
        /// getGoodsListChk. Load_Init and LoadGrid both overwrite it from the combo.
        /// </summary>
        public string GOODS_TYPE = "";

        /// <summary>
        /// Menu model looked up from Tag; it supplies the window title and the grid width key.
        /// </summary>
        private BELVATRA.Model.TWFMenu modMenu;
        #endregion

        #region  事件
        /// <summary>
        /// Only builds the controls. Data loading waits for Shown because Load_Init needs Tag,
        /// which the code that opens the form must set.
        /// </summary>
        public frmGoodsCheck()
        {
            InitializeComponent();

        }

        //frm 加载
        private void frmGoodsCheck_Load(object sender, EventArgs e)
        {
            // Applies the shared panel style to each panel. A failure is swallowed, which leaves
            // the designer colours in place and lets the form still open.
            try
            {
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx1);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx2);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx3);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx5);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx6);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx7);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx8);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelGridBar);
            }
            catch
            { }
        }

        //frm form
        private void frmOfferGoodsList_Shown(object sender, EventArgs e)
        {
            // Running on Shown rather than Load lets the window appear before the database queries
            // in Load_Init run.
            Load_Init();
        }

        //页面加载
        private bool blnInit = false;
        private void Load_Init()
        {
            // Raised before any width can be restored, so dgData_ColumnWidthChanged does not save
            // while the first load runs. It is cleared only after the LoadGrid call below.
            blnInit = true;
            try
            {
                // Tag must hold the menu key. If Tag is null, ToString throws and the catch
                // swallows it, so the combos stay empty while LoadGrid still runs with the default
                // gridID.
                modMenu = IXVANOR.BLL.tdb.bllMenu.GetModel(this.Tag.ToString());

                if (modMenu != null)
                {
                    this.Text = modMenu.fMenuName;
                    // For example, fMenuNb "12" gives the key "frmGoodsList_12", so each menu
                    // keeps its own saved widths.
                    gridID = "frmGoodsList_" + modMenu.fMenuNb;
                }
                IXVANOR.BLL.tUtils.LoadListCmb("134", "", ref cmbPinPai);
                IXVANOR.BLL.tUtils.LoadListCmb("133", "", ref cmbGoodsSX);

                //材料属性
                cmbGoodsSX.SelectedIndex = 1;
                // The index assignment just above raises cmbGoodsSX_SelectedIndexChanged, which
                // already calls LoadGrid. If the list has fewer than two items it throws, and the
                // catch skips the rest of setup, including the supplier list. The item that
                // matches the shown text gives GOODS_TYPE.
                DevComponents.DotNetBar.ComboBoxItem cmbItem = IXVANOR.BLL.tDotNetBar.CmbSelect(this.cmbGoodsSX, "", this.cmbGoodsSX.Text);
                if (this.cmbGoodsSX.Text != null && this.cmbGoodsSX.Text.Trim().Length > 0 && cmbItem != null)
                {
                    GOODS_TYPE = cmbItem.Name.Trim();
                }

                // The first supplier item has Name "0" and empty text; with empty text LoadGrid
                // adds no supplier condition, so it stands for all suppliers. Choosing the second
                // item, Name "-1", adds fOfferID='-1'.
                cmbItem = new DevComponents.DotNetBar.ComboBoxItem();
                cmbItem.Name = "0";
                cmbItem.Text = "";
                this.cmbOfferName.Items.Add(cmbItem);

                cmbItem = new DevComponents.DotNetBar.ComboBoxItem();
                cmbItem.Name = "-1";
                cmbItem.Text = "暂无(品牌)";
                this.cmbOfferName.Items.Add(cmbItem);

                List<BELVATRA.Model.tblOffer> modList = new List<BELVATRA.Model.tblOffer>();
                modList = IXVANOR.BLL.tdb.bllOffer.GetModelList("");
                // With a null list, only the two fixed items are offered.
                if (modList != null)
                {
                    foreach (BELVATRA.Model.tblOffer mod in modList)
                    {

                        cmbItem = new DevComponents.DotNetBar.ComboBoxItem();
                        // The item Name carries fOfferID, which LoadGrid uses in the supplier
                        // condition; Text is what the user sees.
                        cmbItem.Name = mod.fOfferID;
                        cmbItem.Text = mod.fOfferName;
                        this.cmbOfferName.Items.Add(cmbItem);
                    }

                }
                // When this moves the index from none to 0, it raises
                // cmbOfferName_SelectedIndexChanged and another LoadGrid while blnInit is still
                // true.
                cmbOfferName.SelectedIndex = 0;

            }
            catch (Exception) //未加载默认供货商类别
            {
            }
            // Runs even after a failure above was swallowed, so the grid loads with whatever
            // filters were already set.
            LoadGrid();

            blnInit = false;
        }


        //加载材料分类列表
        private void LoadType_List(string _pid, ref DevComponents.AdvTree.Node nodeMain)
        {
            try
            {
                if (_pid == null)
                {
                    _pid = "";
                }
                List<BELVATRA.Model.tblGoodsType> modList = IXVANOR.BLL.tdb.bllGoodsType.GetModelList(" fPGoodsTypeID='" + SqlText(_pid) + "' order by fsort ");

                foreach (BELVATRA.Model.tblGoodsType mod in modList)
                {
                    DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                    node.Name = mod.fGoodsTypeID;
                    node.Text = mod.fGoodsTypeName;
                    node.CheckBoxVisible = false;
                    LoadType_List(mod.fGoodsTypeID, ref node);
                    nodeMain.Nodes.Add(node);
                }


            }
            catch
            { }
        }

        //加载表格
        private void LoadGrid()
        {
            // Each non-empty filter adds one " and ..." clause on alias tbl to sqlWhere. For
            // example, name "ab" adds " and (tbl.fGoodsName like '%ab%' or tbl.fGoodsJM like
            // '%ab%')". The fragment, GOODS_TYPE and an empty second argument go to
            // getGoodsListChk. Any exception is shown as a load error.
            try
            {
                //id
                string sqlWhere = "";
                //名称
                // The trimmed values are kept in locals, so the boxes keep the text as typed.
                string strPinPai = cmbPinPai.Text.Trim();
                string strName = txtName.Text.Trim();
                string strSpec = txtSpec.Text.Trim();

                //供货商
                DevComponents.DotNetBar.ComboBoxItem cmbItem1 = IXVANOR.BLL.tDotNetBar.CmbSelect(this.cmbOfferName, "", this.cmbOfferName.Text);
                // The test uses the combo's displayed text, but the filter uses the matched item's
                // Name, which is fOfferID. The empty-text item adds nothing.
                if (this.cmbOfferName.Text != null && this.cmbOfferName.Text.Trim().Length > 0 && this.cmbOfferName.Text.Trim() != "0" && cmbItem1 != null)
                {
                    sqlWhere += " and tbl.fOfferID='" + SqlText(cmbItem1.Name) + "'";
                }

                // Refreshes GOODS_TYPE from the attribute combo. If no item matches, the previous
                // value stays.
                cmbItem1 = IXVANOR.BLL.tDotNetBar.CmbSelect(this.cmbGoodsSX, "", this.cmbGoodsSX.Text);
                if (this.cmbGoodsSX.Text != null && this.cmbGoodsSX.Text.Trim().Length > 0 && cmbItem1 != null)
                {
                    GOODS_TYPE = cmbItem1.Name.Trim();
                }

                if (strPinPai.Length > 0)
                {
                    sqlWhere += " and  tbl.fPinPaiListName like '%" + SqlText(strPinPai) + "%'";
                }
                //名称
                if (strName.Length > 0)
                {
                    sqlWhere += " and (tbl.fGoodsName like '%" + SqlText(strName) + "%' or tbl.fGoodsJM like '%" + SqlText(strName) + "%')";
                }
                // This box's text is used untrimmed, unlike the other filters, so any surrounding
                // spaces become part of the like pattern.
                if (txtNb.Text.Length > 0)
                {
                    sqlWhere += " and  tbl.fGoodsNb like '%" + SqlText(txtNb.Text) + "%' ";
                }
                if (strSpec.Length > 0)
                {
                    sqlWhere += " and  tbl.fSpec like '%" + SqlText(strSpec) + "%'";
                }
                // Always appended, so only rows whose fIsCheck matches this literal are listed.
                // The pass and return handlers write other values into the temp record's fIsCheck.
                sqlWhere += " and  tbl.fIsCheck='1 '";

                // Keeps the current row index so the selection survives the rebind.
                int iCurrRow = 0;
                if (tdgData.dgData.DataSource != null && tdgData.dgData.CurrentCell != null && tdgData.dgData.CurrentCell.RowIndex >= 0)
                {
                    iCurrRow = tdgData.dgData.CurrentCell.RowIndex;
                }
                // ID is hidden here and again after binding. The action handlers still read
                // Cells["ID"] to find the temp record.
                tdgData.ColumnsNoShow = "ID";
                tdgData.dgData.DataSource = IXVANOR.BLL.tdb.bllGoodsTempMgr.getGoodsListChk(GOODS_TYPE, "", sqlWhere);

                if (tdgData.dgData.DataSource != null)
                {
                    tdgData.dgData.Columns["ID"].Visible = false;                                                             //隐藏参数
                    tdgData.dgData.Columns["fIsCheck"].Visible = false;
                    tdgData.dgData.Columns["fGoodsTypeID"].Visible = false;        //隐藏参数
                    // Restores this user's saved widths under gridID. The width events this raises
                    // are ignored during Load_Init, but on later reloads they reach
                    // dgData_ColumnWidthChanged.
                    IXVANOR.BLL.tGrid.GridColumnWidth_Load(ref tdgData.dgData, gridID, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);


                    if (tdgData.dgData.Rows.Count > 0)
                    {


                        //当前显示
                        if (iCurrRow >= tdgData.dgData.Rows.Count)
                        {
                            // For example, if row 7 was current and the reload returns 5 rows, 7
                            // >= 5, so the selection falls back to row 0.
                            iCurrRow = 0;
                        }
                        // The current cell goes in column index 3. A result with fewer than four
                        // columns throws here and shows the load error.
                        tdgData.dgData.CurrentCell = tdgData.dgData.Rows[iCurrRow].Cells[3];
                    }
                }
            }
            catch (Exception e)
            {

                tMessage.ShowMsg_Exclamation("加载错误。" + e.Message);
            }
        }

        //SQL 字符串转义
        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal. For example,
            // a'b becomes a''b, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        //打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                IXVANOR.Print.frmPrint f = new IXVANOR.Print.frmPrint();
                f.dataGridViewPrint = tdgData.dgData;
                f.PrintTitle = this.Text;
                f.Icon = this.Icon;
                f.ShowDialog();
            }
            catch
            { }

        }

        //TREE_NODECLICK 
        private void treeType_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            try
            {
                LoadGrid();
            }
            catch
            { }


        }

        //表格列大小改变事件
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Skips width changes while Load_Init runs. Otherwise each change saves all the
                // grid's widths for this user under gridID.
                if (blnInit) { return; }
                IXVANOR.BLL.tGrid.GridColumnWidth_Save(tdgData.dgData, gridID, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);
            }
            catch
            { }
        }


        #endregion

        #region 工具栏事件
        //刷新
        private void cmbPinPai_TextUpdate(object sender, EventArgs e)
        {
            // Wired to both the brand combo's SelectedIndexChanged and TextUpdate, so picking or
            // typing a brand reloads the grid.
            LoadGrid();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke in a filter box triggers a full reload with all current filters.
            LoadGrid();
        }

        private void txtSpec_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Reloads using the filters as they stand, without changing any of them.
            LoadGrid();
        }

        private void txtNb_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }


        //修改材料状态

        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        //审核
        private void tToolBar161_OnEditButtonClick(object sender, EventArgs e)
        {
            // Bound to the check button, the edit button and the grid double-click. sender and e
            // are never read, which is why the double-click can pass nulls.
            try
            {
                if (tdgData.dgData.CurrentRow == null)
                {

                    tMessage.MsgTip(this.tdgData.dgData, "请选择要查看的数据。");
                    return;
                }
                // A null ID cell throws here, and the empty catch ends the action without a
                // message.
                string InfoTempID = tdgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (InfoTempID != null && InfoTempID.Trim().Length > 0)
                {
                    BELVATRA.Model.tblGoodsInfo_Temp mod = IXVANOR.BLL.tdb.bllGoodsTemp.GetModel(InfoTempID);
                    if (mod != null)
                    {
                        // If the goods already exist in tblGoodsInfo, frmGoodsCheckInfo receives
                        // both the temp record and the current record. Otherwise frmCheckGoodsInfo
                        // receives only the temp record.
                        if (IXVANOR.BLL.tdb.bllGoodsInfo.Exists(mod.fGoodsID))
                        {
                            frmGoodsCheckInfo f = new frmGoodsCheckInfo();
                            f.Icon = this.Icon;
                            BELVATRA.Model.tblGoodsInfo modInfo = new BELVATRA.Model.tblGoodsInfo();

                            modInfo = IXVANOR.BLL.tdb.bllGoodsInfo.GetModel(mod.fGoodsID);

                            f.modInfoTemp = mod;
                            f.modInfo = modInfo;
                            f.sTitleName = this.Text + "-审核";
                            f.ShowDialog();
                            // The modal dialog blocks until it closes, so this reload runs after
                            // anything the dialog did.
                            LoadGrid();
                        }
                        else
                        {
                            frmCheckGoodsInfo f = new frmCheckGoodsInfo();
                            f.Icon = this.Icon;
                            BELVATRA.Model.tblGoodsInfo modInfo = new BELVATRA.Model.tblGoodsInfo();
                            modInfo = IXVANOR.BLL.tdb.bllGoodsInfo.GetModel(mod.fGoodsID);

                            f.modInfoTemp = mod;
                            f.sTitleName = this.Text + "-审核";
                            f.ShowDialog();
                            LoadGrid();
                        }

                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要查看的材料。");
                }

            }
            catch
            { }
        }


        //通过
        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Returns before the final LoadGrid when no row is selected.
                if (tdgData.dgData.CurrentRow == null)
                {

                    tMessage.MsgTip(this.tdgData.dgData, "请选择要审核通过的数据。");
                    return;
                }
                string strGoodsID = tdgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (strGoodsID != null && strGoodsID.Trim().Length > 0)
                {
                    BELVATRA.Model.tblGoodsInfo_Temp mod = new BELVATRA.Model.tblGoodsInfo_Temp();
                    mod = IXVANOR.BLL.tdb.bllGoodsTemp.GetModel(strGoodsID);
                    if (mod != null)
                    {
                        if (tMessage.ShowMsg_Question("您确定该材料审核通过吗？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Marks the temp record as passed and stamps it with the reviewer's ID
                            // and name and the time, with milliseconds.
                            mod.fIsCheck = "2";

                            mod.fPersonID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                            mod.fPersonName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                            mod.fCheckTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");

                            // The batch below runs only when this update reports success.
                            if (IXVANOR.BLL.tdb.bllGoodsTemp.Update(mod))
                            {
                                List<string> strSqlList = new List<string>();
                                string sql = "";
                                // An existing tblGoodsInfo row for this fGoodsID is not deleted.
                                // It gets a new modify date and fSyncRecordStatus -1.
                                if (IXVANOR.BLL.tdb.bllGoodsInfo.Exists(mod.fGoodsID))
                                {
                                    sql = " update tblGoodsInfo set fSyncLastModifyDate='"
                                          + BELVATRA.Common.Utils.GetDateTimeF() +
                                          "',fSyncRecordStatus=-1 where tblGoodsInfo.fGoodsID='" + SqlText(mod.fGoodsID) + "'";
                                    strSqlList.Add(sql);
                                }
                                // Copies the temp row into tblGoodsInfo, but only temp rows with
                                // fSyncRecordStatus >= 0 are selected. This statement comes before
                                // the one that sets the temp status to -1, so it still sees the
                                // row; in the reverse order it would copy nothing.
                                sql = "insert into tblGoodsInfo\r\n" +
                                    @"                               SELECT     fGoodsID, fGoodsTypeID, fGoodsNb, fGoodsName, fGoodsJM, fPinPaiListID, fPinPaiListName, fUnit, fSpec, fGoodsPhoto, fLevelListID, fLevelListName, fCaiZhiListID, 
                                fCaiZhiListName, fEStandListID, fEStandListName, fProductAreaListID, fProductAreaListName, fOfferID, fOfferName, fPriceCost, fPrjXS, fPricePrj, fPriXS, fPrice, fTxt, 
                               fGTListID, fState, fNumberMax, fNumberMin, fIsNumberErr, fIsUpdate, fSort, fPersonID, fPersonName, fCheckTime, fIsCheck,fSyncLastModifyDate,fSyncRecordStatus
                              FROM  tblGoodsInfo_Temp where tblGoodsInfo_Temp.fSyncRecordStatus>=0 and tblGoodsInfo_Temp.fGoodsID='" +
                              SqlText(mod.fGoodsID) + "'";
                                strSqlList.Add(sql);
                                sql = " update tblGoodsInfo_Temp set fSyncLastModifyDate='"
                                          + BELVATRA.Common.Utils.GetDateTimeF() +
                                          "',fSyncRecordStatus=-1 where tblGoodsInfo_Temp.fGoodsID='" + SqlText(mod.fGoodsID) + "'";
                                strSqlList.Add(sql);
                                // The two or three statements go to ExecuteSqlTran as one list,
                                // and a positive result counts as success.
                                if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(strSqlList) > 0)
                                {
                                    tMessage.ShowMsg("审核通过成功。");
                                }
                                else
                                {
                                    tMessage.ShowMsg_Exclamation("审核通过失败。");
                                }
                            }
                        }
                    }
                }

            }
            catch
            {
                tMessage.ShowMsg_Exclamation("审核通过失败。");

            }
            // Reloads after success, failure or an exception, but not after the early return
            // above.
            LoadGrid();
        }


        //退回
        private void tToolBar161_OnReturnButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tdgData.dgData.CurrentRow == null)
                {

                    tMessage.MsgTip(this.tdgData.dgData, "请选择要退回的数据。");
                    return;
                }
                // The ID column gives the key passed to bllGoodsTemp.GetModel.
                string strGoodsID = tdgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (strGoodsID != null && strGoodsID.Trim().Length > 0)
                {
                    BELVATRA.Model.tblGoodsInfo_Temp mod = new BELVATRA.Model.tblGoodsInfo_Temp();
                    mod = IXVANOR.BLL.tdb.bllGoodsTemp.GetModel(strGoodsID);
                    if (mod != null)
                    {
                        if (tMessage.ShowMsg_Question("您确定要退回该材料吗？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Returning only resets fIsCheck to "0". Unlike passing, it writes no
                            // reviewer fields and copies nothing into tblGoodsInfo.
                            mod.fIsCheck = "0";
                            if (IXVANOR.BLL.tdb.bllGoodsTemp.Update(mod))
                            {
                                tMessage.ShowMsg("退回成功。");
                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation("退回失败。");
                            }
                        }
                    }
                }

            }
            catch
            {
                tMessage.ShowMsg_Exclamation("退回失败。");

            }
            // Like the pass handler, this reloads in every case except the early return for no
            // selection.
            LoadGrid();
        }


        //打印
        private void tToolBar161_OnPrintButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Passes the grid itself and the window title to the print dialog, which is shown
                // modally.
                IXVANOR.Print.frmPrint f = new IXVANOR.Print.frmPrint();
                f.dataGridViewPrint = tdgData.dgData;
                f.PrintTitle = this.Text;
                f.Icon = this.Icon;
                f.ShowDialog();
            }
            catch
            { }


        }

        private void cmbOfferName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the supplier reloads the grid, and LoadGrid reads the supplier filter from
            // the selected item.
            LoadGrid();
        }

        /// <summary>
        /// 双击
        /// </summary>
        private void tdgData_OnCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens the review for CurrentRow; the clicked cell carried by e plays no part.
            tToolBar161_OnEditButtonClick(null, null);
        }

        private void cmbGoodsSX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the attribute reloads the grid, and LoadGrid takes GOODS_TYPE from the
            // newly selected item.
            LoadGrid();
        }
        #endregion
    }
}
