/*
 * Shows the materials of one goods kind in a paged grid, filtered by a category tree on the left
 * and by search boxes above, and opens dialogs that add, edit or delete categories and materials.
 * The form's Shown event runs Load_Init, which checks permissions and reads the menu record named
 * by Tag. That record sets GOODS_TYPE, the window title and gridID; Load_Init then builds the tree
 * with LoadType and fills the grid with LoadGrid, which reads the tree selection. Search-box
 * edits, tree clicks and closed dialogs call LoadGrid or LoadType again. SHState blocks edit and
 * delete of materials that already have a submission record. The toolbar refresh button copies
 * supplier names and goods rows into other tables in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data;

using BELVATRA.Model;
using BELVATRA.Common;

using IXVANOR.BLL;
using IXVANOR.Print;

namespace IXVANOR.BaseInfo
{
    /// <summary>
    /// 材料管理
    /// </summary>
    public partial class frmGoodsList : Form
    {
        public string sTitleName = "";

        /// <summary>
        /// Key under which column widths are loaded and saved for each user. Load_Init replaces it
        /// with "frmGoodsList_" plus the menu number, for example "frmGoodsList_260101".
        /// </summary>
        string gridID = "Grid_frmUserList";

        /// <summary>
        /// Menu record looked up from this.Tag. It stays null if the lookup fails, so LoadGrid
        /// checks for null before reading fParam2.
        /// </summary>
        BELVATRA.Model.TWFMenu modMenu;

        /// <summary>
        /// Set while Load_Init runs, so dgData_ColumnWidthChanged does not save the widths that
        /// GridColumnWidth_Load applies while the grid is being filled.
        /// </summary>
        bool blnInit;

        /// <summary>
        /// Permission codes passed to tUtils.checkPopedom. ModuleType decides whether the category
        /// edit panel is shown, and ModuleGrid gates btnGridEdit_Click.
        /// </summary>
        string ModuleType = "26010001";
        string ModuleGrid = "26010002";

        /// <summary>
        /// Copied from modMenu.fParam1. It scopes the tree queries through fGTListID and the grid
        /// query, and it is passed to every category and material dialog this form opens.
        /// </summary>
        public string GOODS_TYPE = "";

        public frmGoodsList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only applies panel styles; any failure here is swallowed so the form still opens. Data
        /// loading happens later, in the Shown handler.
        /// </summary>
        private void frmList_Load(object sender, EventArgs e)
        {
            try
            {
                tUtils.LoadStyle_pan(ref panelEx7);
                tUtils.LoadStyle_pan(ref panelEx9);
                tUtils.LoadStyle_pan(ref panTypeEdit);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Load_Init reads this.Tag, so the caller must set Tag before the form is shown.
        /// </summary>
        private void frmGoodsList_Shown(object sender, EventArgs e)
        {
            Load_Init();
        }

        /// <summary>
        /// The order matters here. Permissions run first and may hide panTypeEdit, and the menu
        /// settings may hide it again. The tree loads before the grid because LoadGrid filters by
        /// the selected tree node. If the menu lookup throws, including when Tag is null, the tree
        /// and grid still load, with GOODS_TYPE left as "" and the default gridID.
        /// </summary>
        private void Load_Init()
        {
            blnInit = true;

            try
            {

                chkPopedom();

                modMenu = tdb.bllMenu.GetModel(this.Tag.ToString());
                if (modMenu != null)
                {
                    GOODS_TYPE = modMenu.fParam1;
                    this.Text = modMenu.fMenuName;
                    // These three menu numbers are rewritten to other numbers before gridID is
                    // built, so 260106 reads and writes widths under "frmGoodsList_260101". These
                    // entries also hide the toolbar, the category edit panel and the
                    // batch-category menu item.
                    if (modMenu.fMenuNb == "260106")
                    {
                        modMenu.fMenuNb = "260101";
                        tToolBar161.Visible = false;
                        panTypeEdit.Visible = false;
                        批量修改类别ToolStripMenuItem.Visible = false;
                    }
                    else if (modMenu.fMenuNb == "260107")
                    {
                        modMenu.fMenuNb = "260102";
                        tToolBar161.Visible = false;
                        panTypeEdit.Visible = false;
                        批量修改类别ToolStripMenuItem.Visible = false;
                    }
                    else if (modMenu.fMenuNb == "260108")
                    {
                        modMenu.fMenuNb = "260104";
                        tToolBar161.Visible = false;
                        panTypeEdit.Visible = false;
                        批量修改类别ToolStripMenuItem.Visible = false;
                    }
                    // Built after the rewrite above, so the rewritten menu number is the one
                    // stored in the key.
                    gridID = "frmGoodsList_" + modMenu.fMenuNb;
                }
            }
            catch (Exception)
            {
            }

            LoadType();
            LoadGrid();

            blnInit = false;
        }

        private void chkPopedom()
        {
            try
            {
                // Visibility of the category buttons follows the ModuleType permission. The
                // ModuleGrid result is not stored here; btnGridEdit_Click checks it again at click
                // time.
                panTypeEdit.Visible = tUtils.checkPopedom(ModuleType);

                tUtils.checkPopedom(ModuleGrid);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the tree from scratch. The root node is named "0", the value that the edit and
        /// delete handlers refuse. Top-level types, those whose parent is '0', hang under the root,
        /// and each one is filled recursively by LoadType_List.
        /// </summary>
        private void LoadType()
        {
            try
            {
                treeType.Nodes.Clear();
                DevComponents.AdvTree.Node nodeSuoyou = new DevComponents.AdvTree.Node();
                nodeSuoyou.Name = "0";
                nodeSuoyou.Text = "所有分类";
                nodeSuoyou.CheckBoxVisible = false;
                treeType.Nodes.Add(nodeSuoyou);

                // Rows with a negative fSyncRecordStatus or a different fUserID are left out of
                // the top level.
                string strWhere = " and fPGoodsTypeID='0'  and fUserID='1000'   and fSyncRecordStatus>=0 ";

                // When PartTypeID differs from this exact string, top-level types are limited to
                // those with an empty or null writer, or written by users whose part is in
                // UF_GetChildPart of the login part. Child types loaded by LoadType_List do not
                // get this filter.
                if (!loginInfo.PartTypeID.Equals("000','default"))
                {
                    strWhere += @" and (fWriteUserID ='' or fWriteUserID is null or fWriteUserID in (select fuserid from twfuserinfo where fpartid in 
                            (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "'))))";
                }
                // GOODS_TYPE is quote-escaped before it goes into the query; the result is ordered
                // by fsort.
                List<tblGoodsType> listGoodsType = tdb.bllGoodsType.GetModelList("fGTListID='" + EscapeSqlText(GOODS_TYPE) + "' " + strWhere + " order by fsort");
                foreach (tblGoodsType modGoods in listGoodsType)
                {
                    DevComponents.AdvTree.Node nodeGoods = new DevComponents.AdvTree.Node();
                    nodeGoods.Name = modGoods.fGoodsTypeID;
                    nodeGoods.Text = modGoods.fGoodsTypeName;
                    nodeGoods.CheckBoxVisible = false;
                    nodeSuoyou.Nodes.Add(nodeGoods);

                    LoadType_List(modGoods.fGoodsTypeID, ref nodeGoods);
                }
                // If at least one top-level type exists, SelectedIndex is set to 1 rather than 0,
                // moving the selection off the root at index 0.
                if (nodeSuoyou.Nodes.Count > 0)
                {
                    treeType.SelectedIndex = 1;
                }
                treeType.Refresh();
                treeType.ExpandAll();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Depth-first: each child's whole subtree is built before the child is attached to
        /// nodeMain. The recursion stops at types that have no children. A null parent id becomes
        /// "" so the query text stays valid.
        /// </summary>
        private void LoadType_List(string _pid, ref DevComponents.AdvTree.Node nodeMain)
        {
            try
            {
                if (_pid == null)
                {
                    _pid = "";
                }
                // Uses the same fUserID and sync-status filters as the top level, but no writer or
                // part filter.
                List<tblGoodsType> list = tdb.bllGoodsType.GetModelList("  fGTListID='" + EscapeSqlText(GOODS_TYPE) + "' and  fPGoodsTypeID='" + EscapeSqlText(_pid) + "' and fUserID='1000'   and fSyncRecordStatus>=0 order by fsort");                
                foreach (tblGoodsType model in list)
                {
                    DevComponents.AdvTree.Node nodeChild = new DevComponents.AdvTree.Node();
                    nodeChild.Name = model.fGoodsTypeID;
                    nodeChild.Text = model.fGoodsTypeName;
                    nodeChild.CheckBoxVisible = false;
                    LoadType_List(model.fGoodsTypeID,ref nodeChild);
                    nodeMain.Nodes.Add(nodeChild);
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Builds a WHERE suffix in which each filter starts with " and ", adds the ORDER BY, and
        /// passes it to getGoodsList together with GOODS_TYPE and the selected tree node name. It
        /// then rebinds the grid and tries to keep the previous current row.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                string strType = tDotNetBar.getAdvTreeSelectedName(treeType);
                // The trimmed values are kept in locals, so the boxes keep the text as typed.
                string strPinPai = cmbPinPai.Text.Trim();
                string strName = txtName.Text.Trim();
                string strSpec = txtSpec.Text.Trim();


                string strWhere = "";
                if (strPinPai.Length > 0)
                {
                    // Every text filter is a contains-match with % on both sides and doubled
                    // quotes. For example, the brand text O'K becomes like '%O''K%'.
                    strWhere += " and fPinPaiListName like '%" + strPinPai.Replace("'", "''") + "%' ";
                }
                // The supplier text is trimmed inline, not kept in a local variable like the other
                // boxes.
                if (cmbOfferName.Text != null && cmbOfferName.Text.Trim().Length > 0)
                {
                    strWhere += " and fOfferName like '%" + cmbOfferName.Text.Trim().Replace("'", "''") + "%'";
                }

                if (strName.Length > 0)
                {
                    // Name text matches either the name column or fGoodsJM. For example, ab'c
                    // yields two LIKE tests on '%ab''c%'.
                    strWhere += " and (fGoodsName like '%"+strName.Replace("'", "''") +"%' or fGoodsJM like '%" + strName.Replace("'", "''") + "%') ";
                }
                // Unlike the other boxes, txtNb is used untrimmed, so any leading or trailing
                // spaces become part of the pattern.
                if (txtNb.Text.Length > 0)
                {
                    strWhere += " and fGoodsNb like '%" + txtNb.Text.Replace("'", "''") + "%' ";
                }
                if (strSpec.Length > 0)
                {
                    strWhere += " and fSpec like '%" + strSpec.Replace("'", "''") + "%' ";
                }
                // Same part restriction as in LoadType, qualified with tblGoodsInfo because the
                // query joins tables that share column names.
                if (!loginInfo.PartTypeID.Equals("000','default"))
                {
                    strWhere += @" and (tblGoodsInfo.fWriteUserID ='' or tblGoodsInfo.fWriteUserID is null or tblGoodsInfo.fWriteUserID in (select fuserid from twfuserinfo where fpartid in 
                            (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "'))))";
                }

                // The ORDER BY travels inside strWhere, so any new filter must be appended before
                // this line.
                strWhere += " order by tblGoodsType.fGoodsTypeName,tblGoodsInfo.fGoodsName,tblGoodsInfo.fPinPaiListName  ";
                // Remembers the current row before rebinding. It stays 0 when there is no bound
                // data or no current cell.
                int intCurrIndex = 0;
                if (dgData.dgData.DataSource != null
                    && dgData.dgData.CurrentCell != null
                    && dgData.dgData.CurrentCell.RowIndex >= 0)
                {
                    intCurrIndex = dgData.dgData.CurrentCell.RowIndex;
                }
                DataTable dt = tdb.bllGoodsInfoMgr.getGoodsList(GOODS_TYPE, strType, strWhere);

                // The wrapper and the inner grid are both bound to the same table.
                dgData.DataSource = dt;
                dgData.dgData.DataSource = dt;
                if (dgData.DataSource != null)
                {
                    // ID is hidden, not removed, because the handlers read Cells["ID"] to find the
                    // selected record.
                    dgData.dgData.Columns["ID"].Visible = false;
                    // Applies the widths saved for this gridID and user. During Load_Init, blnInit
                    // stops these changes from being saved again.
                    tGrid.GridColumnWidth_Load(ref dgData.dgData, gridID, loginInfo.loginUserInfo.fUserID);
                    // A menu whose fParam2 is "SEE" hides the 材料成本 and 项目经理价格 columns.
                    if (modMenu != null && "SEE".Equals(modMenu.fParam2))
                    {
                        dgData.Columns["材料成本"].Visible = false;
                        dgData.Columns["项目经理价格"].Visible = false;
                    }
                    if (dgData.dgData.Rows.Count > 0)
                    {
                        // If the previous row no longer exists, selection falls back to the first
                        // row. For example, row 7 before and 5 rows now gives row 0.
                        if (intCurrIndex >= dgData.dgData.Rows.Count)
                        {
                            intCurrIndex = 0;
                        }
                        // DataGridView refuses a current cell in a hidden column, so column 1 must
                        // stay visible.
                        dgData.dgData.CurrentCell = dgData.dgData.Rows[intCurrIndex].Cells[1];
                    }
                }
            }
            catch (Exception ex)
            {
                // Load errors show the exception text; the grid keeps whatever it showed before.
                tMessage.ShowMsg_Exclamation("加载错误。"+ex.Message);
            }
        }

        /// <summary>
        /// Opens the category dialog in add mode under the selected node, which may be the root
        /// "0". The tree is reloaded after the dialog closes, whatever the dialog result.
        /// </summary>
        private void btnAddGoodsType_Click(object sender, EventArgs e)
        {
            try
            {
                frmGoodsType frm = new frmGoodsType();
                frm.mType = "add";
                frm.GOODS_TYPE = GOODS_TYPE;
                frm.TypeID = tDotNetBar.getAdvTreeSelectedName(treeType);
                frm.Icon = this.Icon;
                frm.ShowDialog();

                LoadType();
            }
            catch
            {
            }

        }

        /// <summary>
        /// A null, blank or "0" selection is refused, because "0" is the synthetic root with no
        /// record behind it.
        /// </summary>
        private void btnEditGoodsType_Click(object sender, EventArgs e)
        {
            try
            {
                string strID = tDotNetBar.getAdvTreeSelectedName(treeType);
                if (strID == null || strID.Trim().Length < 1 || strID.Equals("0"))
                {
                    treeType.Focus();
                    tMessage.MsgTip(treeType, "请选择要修改的分类。");
                }
                else
                {
                    // If the record is missing, nothing is shown and the tree is not reloaded.
                    tblGoodsType modType = tdb.bllGoodsType.GetModel(strID);
                    if (modType != null)
                    {
                        frmGoodsType frm = new frmGoodsType();
                        frm.mType = "edit";
                        frm.GOODS_TYPE = GOODS_TYPE;
                        frm.modType = modType;
                        frm.Icon = this.Icon;
                        frm.ShowDialog();

                        LoadType();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// delGoodsType returns a message string. If it is non-empty it is shown and the tree is
        /// kept as it was; if it is null or blank, the tree is reloaded.
        /// </summary>
        private void btnDelGoodsType_Click(object sender, EventArgs e)
        {
            try
            {
                string strID = tDotNetBar.getAdvTreeSelectedName(treeType);
                if (strID == null || strID.Trim().Length < 1 || strID.Equals("0"))
                {
                    tMessage.MsgTip(treeType, "请选择要删除的分类。");
                }
                else
                {
                    if (tMessage.ShowMsg_Question("确定要删除该分类吗？") == DialogResult.Yes)
                    {
                        string strRe = tdb.bllGoodsTypeMgr.delGoodsType(strID, GOODS_TYPE);
                        if (strRe != null && strRe.Trim().Length > 0)
                        {
                            tMessage.ShowMsg_Exclamation(strRe);
                            return;
                        }

                        LoadType();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the material dialog in add mode. The grid is reloaded after the dialog closes,
        /// whatever the result.
        /// </summary>
        private void btnGridAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmGoodsInfo frm = new frmGoodsInfo();
                frm.mType ="add";
                frm.GOODS_TYPE = GOODS_TYPE;
                frm.TypeID = tDotNetBar.getAdvTreeSelectedName(treeType);

                frm.Icon = this.Icon;
                frm.sTitleName = Text + "-添加";

                //在数据列表中选择复制
                if (dgData.dgData.CurrentRow != null)
                {
                    // If a row is current, its record is handed to the dialog and its type
                    // replaces the tree selection as TypeID.
                    string strID = dgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                    if (strID != null && strID.Trim().Length > 0)
                    {
                        tblGoodsInfo modGoods = tdb.bllGoodsInfo.GetModel(strID);
                        if (modGoods != null)
                        {
                            frm.modInfo = modGoods;
                            frm.TypeID = modGoods.fGoodsTypeID;
                        }
                    }

                }
                
                frm.ShowDialog();
                LoadGrid();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Permission is checked at click time. A submitted material is refused; otherwise the
        /// approval dialog opens in "edit" mode, and the grid reloads only when that dialog returns
        /// OK.
        /// </summary>
        private void btnGridEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (tUtils.checkPopedom(ModuleGrid))
                {
                    if (dgData.dgData.CurrentRow == null)
                    {
                        tMessage.MsgTip(dgData.dgData, "请选择要修改的数据。");
                        return;
                    }
                    string strID = dgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                    if (strID != null && strID.Trim().Length > 0)
                    {                        
                        // The record is fetched before the SHState check, but it is only used when
                        // the check passes.
                        tblGoodsInfo modGoods = tdb.bllGoodsInfo.GetModel(strID);
                        if (SHState(strID))
                        {
                            tMessage.ShowMsg_Exclamation("该材料已提交审核,不能再次修改");
                        }
                        else if (modGoods != null)
                        {
                            frmSHGoodsInfo frm = new frmSHGoodsInfo();
                            frm.GOODS_TYPE = GOODS_TYPE;
                            frm.Icon = this.Icon;
                            frm.modInfo = modGoods;
                            frm.TypeID = modGoods.fGoodsTypeID;
                            frm.CLSHTYpe = "edit";
                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                LoadGrid();
                            }
                        }
                        else
                        {
                            // The record was not found, so the grid is reloaded to drop stale
                            // rows.
                            tMessage.ShowMsg_Exclamation("物资信息验证失败，请选择正确的物资信息。");
                            LoadGrid();
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("请选择要修改的物资。");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// If more than one row is selected, one batch dialog handles all of them; otherwise each
        /// selected row opens its own approval dialog in "del" mode. The grid is reloaded
        /// afterwards in both cases, except when the batch list ends up empty.
        /// </summary>
        private void btnGridDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgData.dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData.dgData, "请选择要删除的数据。");
                    return;
                }
                if (dgData.SelectedRows.Count > 1)
                {
                    if (tMessage.ShowMsg_Question("确定批量删除材料？") == DialogResult.Yes)
                    {
                        string str = "";
                        for (int i = 0; i < dgData.SelectedRows.Count; i++)
                        {
                            // Submitted rows are reported one by one and left out of the batch.
                            if (SHState(Utils.ObjToStr(dgData.SelectedRows[i].Cells["ID"].Value, "")))
                            {
                                tMessage.ShowMsg_Exclamation("材料:" + Utils.ObjToStr(dgData.SelectedRows[i].Cells["材料名称"].Value, "" ) + "已提交审核,不能删除");
                                continue;
                            }
                            str += "'" + EscapeSqlText(Utils.ObjToStr(dgData.SelectedRows[i].Cells["ID"].Value, "")) + "',";
                        }
                        // Every selected row was blocked, so there is nothing to pass on and no
                        // reload.
                        if (str.Equals(""))
                        {
                            return;
                        }
                        // Closes the trailing comma. For example, IDs A and B give 'A','B','0'.
                        str += "'0'";
                        frmPLCL frm = new frmPLCL();
                        frm.Icon = this.Icon;
                        frm.goods_id = str;
                        frm.m_type = "del";
                        frm.ShowDialog();
                    }
                }
                else
                {
                    // In practice this loop sees zero or one row. With a current cell but no
                    // selected row, no dialog opens.
                    for (int j = 0; j < dgData.SelectedRows.Count; j++)
                    {
                        string id = dgData.dgData.SelectedRows[j].Cells["ID"].Value.ToString();
                        if (id != null && id.Trim().Length > 0)
                        {
                            if (SHState(id))
                            {
                                tMessage.ShowMsg_Exclamation("该材料已提交审核、不能进行删除");
                            }
                            else
                            {
                                // In this branch, the approval dialog opens without a result
                                // check, and LoadGrid below refreshes the grid afterwards.
                                tblGoodsInfo modGoods = tdb.bllGoodsInfo.GetModel(id);
                                frmSHGoodsInfo frm = new frmSHGoodsInfo();
                                frm.GOODS_TYPE = GOODS_TYPE;
                                frm.Icon = this.Icon;
                                frm.modInfo = modGoods;
                                frm.TypeID = modGoods.fGoodsTypeID;
                                frm.CLSHTYpe = "del";
                                frm.ShowDialog();
                            }
                        }
                    }                
                }
                LoadGrid();
            }
            catch
            {
                // Any exception in the delete path, including one from SHState, ends here.
                tMessage.MsgTip(dgData.dgData, "删除失败！");
            }
        }

        /// <summary>
        /// Prints the inner grid as currently filtered and sorted, titled with the form text.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                frmPrint frm = new frmPrint();
                frm.dataGridViewPrint = dgData.dgData;
                frm.PrintTitle = this.Text;
                frm.Icon = this.Icon;
                frm.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// LoadGrid reads the tree's selected node itself, so the event arguments are not used.
        /// </summary>
        private void treeType_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            try
            {
                LoadGrid();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves widths after every user resize, under the current gridID and user.
        /// </summary>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                if (blnInit)
                {
                    return;
                }

                tGrid.GridColumnWidth_Save(dgData.dgData, gridID, loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }

        private void dgData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Each text edit runs a full query. cmbPinPai also has a TextChanged handler, so one typed
        /// edit can run LoadGrid twice.
        /// </summary>
        private void cmbPinPai_TextUpdate(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void txtSpec_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void tdgData_OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens the material dialog in view mode and reloads the grid afterwards. A missing record
        /// gets a message and a reload instead.
        /// </summary>
        private void tdgData_OnCellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgData.dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData.dgData, "请选择要查看的数据。");
                    return;
                }
                string strID = dgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (strID != null && strID.Trim().Length > 0)
                {
                    tblGoodsInfo modGoods = tdb.bllGoodsInfo.GetModel(strID);
                    if (modGoods != null)
                    {
                        frmGoodsInfo frm = new frmGoodsInfo();
                        frm.mType = "view";
                        frm.frmTagNum = Tag.ToString();
                        frm.GOODS_TYPE = GOODS_TYPE;
                        frm.TypeID = modGoods.fGoodsTypeID;
                        // Tag is checked here, not modMenu.fMenuNb, because Load_Init rewrote
                        // fMenuNb and it no longer holds these three values.
                        if (this.Tag.Equals("260106") || this.Tag.Equals("260107") || this.Tag.Equals("260108"))
                        {
                            frm.frmSelType = "selType";
                        }
                        else
                        {
                            frm.frmSelType = "";
                        }
                        frm.modInfo = modGoods;

                        frm.Icon = this.Icon;
                        frm.sTitleName = this.Text + "-查看";

                        frm.ShowDialog();

                        LoadGrid();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("物资信息验证失败，请选择正确的物资信息。");
                        LoadGrid();
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要查看的物资。");
                }
            }
            catch
            {
            }
        }

        private void txtNb_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void cmbPinPai_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void cmbOfferName_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }


        /// <summary>
        /// 材料信息同步到供货商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar161_OnRefreshButtonClick(object sender, EventArgs e)
        {
            // Runs in two parts inside a single transaction. Supplier names used by goods but
            // missing from tblOffer get new tblOffer rows, and those goods are re-pointed to the
            // supplier ids. Then goods that have a supplier id and are not yet in
            // tblGoodsInfo_Temp are copied there.
            try
            {
                if (tMessage.ShowMsg_Question("您确定要把材料信息同步到相应供货商吗？") == DialogResult.Yes)
                {
                    string s = "";
                    List<String> sql = new List<string>();

                    //供货商信息 发送
                    DataTable dt = new DataTable();
                    // DISTINCT applies to the id–name pair, so one name stored with two different
                    // ids gives two rows here.
                    s = @"select distinct fOfferID as fOfferID,fOfferName as fOfferName from tblGoodsInfo
                           where fSyncRecordStatus>=0 and tblGoodsInfo.fOfferName is not null and tblGoodsInfo.fOfferName<>''
                            and (fOfferName not in (SELECT fOfferName FROM dbo.tblOffer where tblOffer.fSyncRecordStatus>=0))";
                    dt = tdb.dbSQLRemote.Query_dt(s);
                    tblOffer modOffer = null;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            modOffer = new tblOffer();
                            // A blank fOfferID gets a new GUID; otherwise the id already stored on
                            // the goods is kept.
                            if (Utils.ObjToStr(dt.Rows[i]["fOfferID"], "").Trim().Equals(""))
                            {
                                modOffer.fOfferID = Utils.getGUID();
                            }
                            else
                            {
                                modOffer.fOfferID = Utils.ObjToStr(dt.Rows[i]["fOfferID"], "");
                            }
                            modOffer.fOfferName = dt.Rows[i]["fOfferName"].ToString().Trim();
                            // fJM is derived from the supplier name, and every new supplier gets
                            // sort value 100 and status 1.
                            modOffer.fJM = tUtils.GetChinesePinYinCode(modOffer.fOfferName);
                            modOffer.fSort = 100;

                            s = "insert into tblOffer (fOfferID,fOfferName,fJM,fSort,fSyncLastModifyDate,fSyncRecordStatus) values ('"
                                + modOffer.fOfferID.Replace("'", "''") + "','" + modOffer.fOfferName.Replace("'", "''") + "','" + modOffer.fJM.Replace("'", "''") + "','" + modOffer.fSort + "','"
                                + Utils.GetDateTimeF() + "',1)";
                            sql.Add(s);
                            // The match is on the untrimmed name from the query, while the stored
                            // fOfferName is trimmed.
                            s = "update tblGoodsInfo set  fOfferID='" + modOffer.fOfferID.Replace("'", "''") + "',fOfferName='" + modOffer.fOfferName.Replace("'", "''") + "',fSyncLastModifyDate='" + Utils.GetDateTimeF()
                                + "' where fOfferName='" + dt.Rows[i]["fOfferName"].ToString().Replace("'", "''") + "'";
                            sql.Add(s);

                        }
                    }

                    s = "select fGoodsID as fGoodsID from tblGoodsInfo where fSyncRecordStatus>=0 and tblGoodsInfo.fOfferID is not null and tblGoodsInfo.fOfferID<>'' and (fGoodsID not in (SELECT fGoodsID FROM dbo.tblGoodsInfo_Temp where tblGoodsInfo_Temp.fSyncRecordStatus>=0))";
                    dt = tdb.dbSQLRemote.Query_dt(s);

                    // Nothing to insert or copy, so success is reported without running a
                    // transaction.
                    if (sql.Count < 1 && (dt==null || dt.Rows.Count<1))
                    {
                        tMessage.ShowMsg("同步成功。");
                        return;
                    }

                    // This statement comes after the updates in the list, so goods that only just
                    // got a supplier id from them are copied too.
                    s = "insert into tblGoodsInfo_Temp select * from tblGoodsInfo where fSyncRecordStatus>=0 and tblGoodsInfo.fOfferID is not null and tblGoodsInfo.fOfferID<>'' and (fGoodsID not in (SELECT fGoodsID FROM dbo.tblGoodsInfo_Temp where tblGoodsInfo_Temp.fSyncRecordStatus>=0)) ";

                    sql.Add(s);

                    // Any positive count is treated as success, and zero as failure.
                    if (tdb.dbSQLRemote.ExecuteSqlTran(sql) > 0)
                    {
                        tMessage.ShowMsg("同步成功。");
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("同步失败。");
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("同步失败。");
            }
        }

        /// <summary>
        /// Builds the same quoted ID list as the batch delete, skipping submitted rows, but it runs
        /// even for a single selected row. With no rows selected it returns without opening the
        /// dialog.
        /// </summary>
        private void 批量修改类别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (tMessage.ShowMsg_Question("确定批量修改类别？") == DialogResult.Yes)
                {
                    string str = "";
                    for (int i = 0; i < dgData.SelectedRows.Count; i++)
                    {
                        if (SHState(Utils.ObjToStr(dgData.SelectedRows[i].Cells["ID"].Value, "")))
                        {
                            tMessage.ShowMsg_Exclamation("材料:" + Utils.ObjToStr(dgData.SelectedRows[i].Cells["材料名称"].Value, "") + "已提交审核,不能再次修改");
                            continue;
                        }
                        str += "'" + EscapeSqlText(Utils.ObjToStr(dgData.SelectedRows[i].Cells["ID"].Value, "")) + "',";
                    }
                    if (str.Equals(""))
                    {
                        return;
                    }
                    // Closes the trailing comma; for example, one ID X gives 'X','0'.
                    str += "'0'";
                    frmGoodsTypeEdit frm = new frmGoodsTypeEdit();
                    frm.Icon = this.Icon;
                    frm.strGoodsID = str;
                    frm.GOODS_TYPE = GOODS_TYPE;
                    frm.ShowDialog();
                    LoadGrid();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the list only on the first drop-down. A blank item named "-1" comes first, then
        /// every supplier row.
        /// </summary>
        private void cmbOfferName_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (cmbOfferName.Items.Count < 1)
                {
                    DevComponents.DotNetBar.ComboBoxItem modItem = new DevComponents.DotNetBar.ComboBoxItem();
                    modItem.Name = "-1";
                    modItem.Text = "";
                    cmbOfferName.Items.Add(modItem);

                    List<tblOffer> list = new List<tblOffer>();
                    list = tdb.bllOffer.GetModelList("");
                    if (list != null)
                    {
                        foreach (tblOffer model in list)
                        {
                            modItem = new DevComponents.DotNetBar.ComboBoxItem();
                            modItem.Name = model.fOfferID;
                            modItem.Text = model.fOfferName;

                            cmbOfferName.Items.Add(modItem);
                        }
                    }

                    // Selecting the blank item can raise TextChanged and so reload the grid with
                    // no supplier filter.
                    cmbOfferName.SelectedIndex = 0;
                }
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Loads the brand list only the first time it is dropped down, while the list is still
        /// empty.
        /// </summary>
        private void cmbPinPai_DropDown(object sender, EventArgs e)
        {

            try
            {
                if (cmbPinPai.Items.Count < 1)
                {
                    tUtils.LoadListCmb("134", "", ref cmbPinPai);
                }
            }
            catch
            { 
            }

        }
        /// <summary>
        /// Null becomes an empty string, and single quotes are doubled. For example, O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Looks at the latest submission record by fCLTJTime. It returns true only when a record
        /// exists and its fCLSHState does not equal "0"; with no record it returns false. Errors
        /// are rethrown to the caller's catch block.
        /// </summary>
        public bool SHState(string fid)//根据ID判断材料是否已被提交审核
        {
            try
            {
                // A null fid is concatenated as an empty string, so the query then looks for
                // fGoodsID = ''.
                string strsql = "select fCLSHType,fCLSHState from tblSHGoodsInfo where fGoodsID = '" + (fid == null ? fid : fid.Replace("'", "''")) + "' and fSyncRecordStatus > -1 order by fCLTJTime desc";
                DataTable dt = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(strsql);
                if (dt.Rows.Count > 0)
                {
                    // This is object.Equals against the string "0", so only a cell that holds
                    // exactly the string "0" counts as not submitted.
                    if (!dt.Rows[0]["fCLSHState"].Equals("0"))//有审核记录，在判断最后一次提交的审核状态
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {

                throw;
            }
        }

       
    }
}
