/*
 * Lists, edits and prints the construction progress items of one project. A caller sets strPrjID
 * and mType before the form loads. Load builds the grid columns, applies the mode and fills rows
 * from bllPrjDoingMgr. In "new" mode the grid itself is edited: the toolbar adds rows marked 数据类型
 * "1", hides stored rows marked "0", and on save writes updates, inserts and one batch delete
 * before closing. In "edit" mode, save writes only the completion date, notes and memo of each
 * row. Single-record handlers (btnAdd, btnEdit, btnSave, btnDel) work through txtID and the input
 * panels, and print queries the items directly for a report viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXVANOR.BLL;
using static IXVANOR.BLL.tdb;
using BELVATRA.Common;
using tdb = IXVANOR.BLL.tdb;
using Model = BELVATRA.Model;

namespace IXVANOR.Quote
{
    public partial class frmPrjDoingMgrInfo : DevComponents.DotNetBar.Office2007Form
    {
        public string sTitleName = "";
        /// <summary>
        /// Mode read by LoadInit, LoadGrid and btnXG_Click: "view", "new" or "edit". Null or any
        /// other value makes LoadInit show an error and close the form.
        /// </summary>
        public string mType = "view";
        /// <summary>
        /// Key under which tGrid stores this grid's column widths per logged-in user; LoadGrid
        /// restores them and dgData_ColumnWidthChanged saves them.
        /// </summary>
        private string gridID = "Grid_frmPrjDoingMgrInfo";
        /// <summary>
        /// Module name passed to tUtils.checkPopedom by the grid add and edit handlers; nothing in
        /// this class assigns it, so the check runs with an empty string.
        /// </summary>
        private string ModuleGrid = "";
        /// <summary>
        /// Project whose progress items are listed, printed and written. LoadGrid closes the form
        /// when it is null or blank, so it must be set before the form loads.
        /// </summary>
        public string strPrjID = "";

        public frmPrjDoingMgrInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: LoadInit looks columns up by name, so Grid_H must create them first. If a
        /// lookup failed, LoadInit's outer catch would silently skip the rest of the mode setup.
        /// LoadGrid runs last so rows land in the final column set.
        /// </summary>
        private void frmPrjDoingMgrInfo_Load(object sender, EventArgs e)
        {
            Grid_H();
            LoadInit();
            LoadGrid();
        }

        /// <summary>
        /// 列表
        /// </summary>
        private void Grid_H()
        {
            try
            {
                // Each column gets the same text as its name and header, and every other method
                // finds cells by that text, so a rename here must be repeated everywhere.
                DataGridViewColumn Grid_ID = tGrid.getDgCol_TextBox("ID", "ID", true, false);
                DataGridViewColumn Grid_fIndex = tGrid.getDgCol_IntegerInput("序号", "序号", true, 70, true);
                DataGridViewColumn Grid_fDoingTxt = tGrid.getDgCol_TextBox("进度内容", "进度内容", true);

                DataGridViewColumn Grid_Memo = tGrid.getDgCol_TextBox("备注", "备注", false);

                DataGridViewColumn Grid_fPlanDate = tGrid.getDgCol_DateTimeInput("计划完成日期", "计划完成日期", true);
                DataGridViewColumn Grid_fEndDate = tGrid.getDgCol_DateTimeInput("实际完成日期", "实际完成日期", true);

                DataGridViewColumn Grid_fMgrUserName = tGrid.getDgCol_TextBox("负责人", "负责人", true);
                DataGridViewColumn Grid_fMgrUserID = tGrid.getDgCol_TextBox("负责人ID", "负责人ID", true, false);

                DataGridViewColumn Grid_fPersonName = tGrid.getDgCol_TextBox("操作人", "操作人", true);

                DataGridViewColumn Grid_fTxt = tGrid.getDgCol_TextBox("特殊情况说明", "特殊情况说明", true);

                // Row-state marker used by the toolbar handlers: "0" for rows loaded from the
                // database, "1" for rows added in the grid and not yet saved.
                DataGridViewColumn Grid_sDataType = tGrid.getDgCol_TextBox("数据类型", "数据类型", true, false);


                // Clearing first means a repeated call rebuilds the columns instead of adding
                // duplicates.
                dgData.Columns.Clear();

                // This order fixes the column indexes: ID 0, 序号 1, 进度内容 2, 备注 3, 计划完成日期 4, 实际完成日期
                // 5, 负责人 6, 负责人ID 7. dgData_CellMouseClick tests for index 6, and the picker
                // writes the ID into index 6 + 1 = 7.
                dgData.Columns.AddRange(Grid_ID, Grid_fIndex, Grid_fDoingTxt, Grid_Memo, Grid_fPlanDate, Grid_fEndDate, Grid_fMgrUserName, Grid_fMgrUserID, Grid_fPersonName, Grid_fTxt, Grid_sDataType);
            }
            catch
            { }
        }




        private void frmPrjDoingMgrInfo_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 加载初始化资料
        /// </summary>
        private void LoadInit()
        {
            try
            {
                // Styling runs in its own try so a failure there cannot stop the mode setup below.
                try
                {
                    tUtils.LoadStyle_pan(ref panelEx1);
                    tUtils.LoadStyle_pan(ref panelEx2);
                    tUtils.LoadStyle_pan(ref panelEx3);
                    tUtils.LoadStyle_pan(ref panelEx5);
                    tUtils.LoadStyle_pan(ref panelEx4);

                    tUtils.LoadStyle_pan(ref panelEx6);
                    tUtils.LoadStyle_pan(ref panelEx8);
                    tUtils.LoadStyle_pan(ref panelEx9);
                    tUtils.LoadStyle_pan(ref panelEx7);

                    tUtils.LoadStyle_pan(ref panNew);
                    tUtils.LoadStyle_pan(ref panEdit);
                    tUtils.LoadStyle_pan(ref panelGridBar);

                    tUtils.LoadStyle_grid(ref dgData);
                }
                catch
                { }

               
                // Checked before the Equals calls, which would throw on a null mode.
                if (mType == null)
                {
                    tMessage.ShowMsg_Exclamation("状态错误。");
                    this.Close();
                }
                else if (mType.Equals("view"))
                {
                    // View mode leaves only print and close on the toolbar and makes every grid
                    // cell read-only.
                    this.dgData.ReadOnly = true;
                    this.btnTJ.Visible = false;
                    this.btnSC.Visible = false;
                    this.btnXG.Visible = false;
                    this.txtPrjDoing.ReadOnly = true;
                }
                else if (mType.Equals("new"))
                {
                    // New mode edits the item definitions: order, content, planned date and memo.
                    // btnTJ becoming visible is also the switch that lets dgData_CellMouseClick
                    // open the user picker.
                    this.btnTJ.Visible = true;
                    this.btnSC.Visible = true;
                    this.btnXG.Visible = true;

                    this.dgData.Columns["序号"].ReadOnly = false;
                    this.dgData.Columns["进度内容"].ReadOnly = false;
                    this.dgData.Columns["计划完成日期"].ReadOnly = false;

                    this.dgData.Columns["备注"].ReadOnly = false;

                    this.txtPrjDoing.ReadOnly = false;
                }
                else if (mType.Equals("edit"))
                {
                    // Edit mode records progress: only save is shown, and only the actual
                    // completion date, special notes and memo become editable. Because btnTJ stays
                    // hidden, clicking a 负责人 cell opens no picker.
                    this.btnTJ.Visible = false;
                    this.btnSC.Visible = false;
                    this.btnXG.Visible = true;

                    this.dgData.Columns["实际完成日期"].ReadOnly = false;
                    this.dgData.Columns["特殊情况说明"].ReadOnly = false;

                    this.dgData.Columns["备注"].ReadOnly = false;
                    
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("状态错误。");
                    this.Close();
                }
            }
            catch { }

        }


        /// <summary>
        /// 加载列表
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                String strWhere = "";
              
                // No project means nothing to list or save, so the form closes at once.
                if (strPrjID == null || strPrjID.Trim().Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("参数错误。");
                    this.Close();
                    return;
                }

                // The returned table's column names match the grid's column names, which the copy
                // loop below relies on.
                DataTable dt = bllPrjDoingMgr.getPrjDoingList(strPrjID, strWhere);

                // When the query returns no rows, the grid is emptied and the columns keep their
                // current visibility.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // These visibility changes run only when rows exist. In new mode the
                    // completion columns are hidden, since they are filled in edit mode.
                    dgData.Columns["ID"].Visible = false;
                    if (mType.Equals("new"))
                    {
                        dgData.Columns["操作人"].Visible = false;
                        dgData.Columns["实际完成日期"].Visible = false;
                        dgData.Columns["特殊情况说明"].Visible = false;

                    }
                    // Setting RowCount sizes the grid to the table before the loop fills each row
                    // by index n.
                    dgData.RowCount = dt.Rows.Count;

                    for (int n = 0; n < dt.Rows.Count; n++)
                    {
                        dgData.Rows[n].Cells["ID"].Value = dt.Rows[n]["ID"].ToString();
                        // Stored as an int with 0 as the fallback: "3" becomes 3, and an empty
                        // value becomes 0.
                        dgData.Rows[n].Cells["序号"].Value = Utils.StrToInt(dt.Rows[n]["序号"].ToString(), 0);
                        dgData.Rows[n].Cells["进度内容"].Value = dt.Rows[n]["进度内容"].ToString();

                        // Dates are written as their string form. btnXG_Click later passes these
                        // strings to Utils.GetStandardDate or straight into SQL.
                        dgData.Rows[n].Cells["计划完成日期"].Value = dt.Rows[n]["计划完成日期"].ToString();
                        dgData.Rows[n].Cells["实际完成日期"].Value = dt.Rows[n]["实际完成日期"].ToString();

                        dgData.Rows[n].Cells["负责人"].Value = dt.Rows[n]["负责人"].ToString();
                        dgData.Rows[n].Cells["负责人ID"].Value = dt.Rows[n]["负责人ID"].ToString();

                        dgData.Rows[n].Cells["操作人"].Value = dt.Rows[n]["操作人"].ToString();
                        dgData.Rows[n].Cells["特殊情况说明"].Value = dt.Rows[n]["特殊情况说明"].ToString();
                        // Every loaded row is marked "0" (stored), so btnSC_Click hides it instead
                        // of removing it, and btnXG_Click updates it or lists it for deletion.
                        dgData.Rows[n].Cells["数据类型"].Value = "0";
                        dgData.Rows[n].Cells["备注"].Value = dt.Rows[n]["备注"].ToString();





                    }
                }
                else if (dt != null)
                {
                    dgData.Rows.Clear();
                }
                // Runs whether or not rows were loaded. A null table leaves the current rows in
                // place and only reapplies the saved widths.
                tGrid.GridColumnWidth_Load(ref dgData, this.gridID, loginInfo.loginUserInfo.fUserID);
            }
            catch (Exception ex)
            {
                // Load failures are shown with the exception message, and the form stays open.
                tMessage.ShowMsg_Exclamation("加载错误。" + ex.Message);
            }
          
        }
        

        /// <summary>
        /// 生成施工进度表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGridAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission check runs before any data is read; on failure the handler just
                // returns.
                if (tUtils.checkPopedom(this.ModuleGrid) == false)   //先检查权限
                {
                    return;
                }


                //检查数据合法性
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, "请选择要生成施工进度的工程信息。");
                    return;
                }
                string ID = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (ID != null && ID.Trim().Length > 0)
                {
                    // Creates the progress items for the selected ID with the current login. On
                    // success, EditPrjDoing reloads the grid; on failure, both a tip and a message
                    // box appear.
                    if (bllPrjDoingMgr.CreatedPrjDoing(ID, loginInfo.loginUserInfo))
                    {
                        EditPrjDoing(ID);
                    }
                    else
                    {
                        tMessage.MsgTip(dgData, "请生成施工进度失败。");
                        tMessage.ShowMsg_Exclamation("请生成施工进度失败。");
                    }
                }
                else
                {
                    tMessage.MsgTip(dgData, "请选择要生成施工进度的工程信息。");
                }
            }
            catch { }
        }
        /// <summary>
        /// 修改工程进度表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGridEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (tUtils.checkPopedom(this.ModuleGrid) == false)   //先检查权限
                {
                    return;
                }

                //检查数据合法性
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, "请选择要修改的数据。");
                    return;
                }
                string ID = dgData.CurrentRow.Cells["ID"].Value.ToString();
                EditPrjDoing(ID);

            }
            catch { }
        }

        /// <summary>
        /// Confirms the project still exists through bllPrjInfo.GetModel. Both outcomes reload the
        /// grid, and only the missing case adds a tip. A blank ID shows a tip and skips the reload.
        /// </summary>
        private void EditPrjDoing(string _ID)
        {
            try
            {
                if (_ID != null && _ID.Trim().Length > 0)
                {
                    Model.tblPrjInfo md = bllPrjInfo.GetModel(_ID.Trim());
                    if (md != null)
                    {
                        LoadGrid();
                    }
                    else
                    {
                        tMessage.MsgTip(dgData, "请选择正确的工程信息。");
                        LoadGrid();
                    }
                }
                else
                {
                    tMessage.MsgTip(dgData, "请选择要修改的工程进度表。");
                }
            }
            catch { }
        }

        /// <summary>
        /// 删除客户报价功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGridDel_Click(object sender, EventArgs e)
        {
            try
            {
                //检查数据合法性
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, "请选择要删除的客户报价。");
                    return;
                }
                string ID = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (ID != null && ID.Trim().Length > 0)
                {
                    // Confirmation comes before any lookup, so cancelling touches nothing.
                    if (tMessage.ShowMsg_Question("请注意：工程项目删除后将不能恢复，确定要删除工程项目吗？") == DialogResult.Yes)
                    {
                        Model.tblPrjInfo md = bllPrjInfo.GetModel(ID);
                        Model.tblPrjQuote mdQuote = null;
                        // Deletion needs both the project model and its quote from getPrjToQuote.
                        // If either is missing, the data is treated as stale and the grid is
                        // reloaded.
                        if (md != null && bllPrjQuoteMgr.getPrjToQuote(md.fPrjID, "item", ref mdQuote))
                        {
                            string stateNames = tUtils.getLoadList_Tag("144", mdQuote.fYWStateListID);
                            // The comma-wrapped search matches whole entries only:
                            // ",a,quote_qd,b," contains the marker, but ",quote_qd2," does not.
                            // When the marker is present, deletion is refused.
                            if (stateNames.IndexOf(",quote_qd,") < 0)
                            {

                                // del returns null or empty on success; any other text is the
                                // failure reason and is shown as a tip.
                                ID = bllPrjInfoMgr.del(ID);
                                if (ID == null || ID.Trim().Length < 1)
                                {
                                    tMessage.MsgTip(dgData, "删除成功！");
                                    LoadGrid();
                                }
                                else
                                {
                                    tMessage.MsgTip(dgData, ID);
                                }
                            }
                            else
                            {
                                tMessage.MsgTip(dgData, "当前单据已签单，不允许删除。");
                            }
                        }
                        else
                        {
                            tMessage.MsgTip(dgData, "数据已过期，请重新操作。");
                            LoadGrid();
                        }
                    }
                }
                else
                {
                    tMessage.MsgTip(dgData, "请选择要删除的报价。");
                }
            }
            catch { }
        }

        /// <summary>
        /// 打印/导出施工进度表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The viewer gets this form's icon and the report definition stored under
                // "Project_Doing".
                IXVANOR.Print.rptDrarelin.frmPrintView f = new IXVANOR.Print.rptDrarelin.frmPrintView();
                f.Icon = this.Icon;
                Model.tblReportData md = bllReportData.GetModel("Project_Doing");


                string strSQL = "";

                // Selects the same aliases as the grid, plus 客户名称 and 工程地址 from the joined
                // project. CONVERT style 102 renders dates as yyyy.mm.dd, and only rows with
                // fSyncRecordStatus >= 0 in both tables are included.
                strSQL = @"SELECT  tblPrjDoing.fPrjDoingID AS ID, tblPrjDoing.fIndex AS 序号,tblPrjInfo.fClientName as 客户名称,tblPrjInfo.fAdd as 工程地址, tblPrjDoing.fDoingTxt AS 进度内容, CONVERT(varchar(20), 
                      tblPrjDoing.fPlanDate, 102) AS 计划完成日期, CONVERT(varchar(20), 
                      tblPrjDoing.fEndDate, 102) AS 实际完成日期,tblPrjDoing.fMgrUserName AS 负责人,tblPrjDoing.fMgrUserID as 负责人ID,tblPrjDoing.fPersonName as 操作人,
tblPrjDoing.fTxt AS 特殊情况说明,tblPrjDoing.fDoingMemo AS 备注
                   FROM         dbo.tblPrjDoing 
inner join tblPrjInfo on tblPrjInfo.fPrjID=tblPrjDoing.fPrjID 
                   WHERE     tblPrjDoing.fSyncRecordStatus >= 0 and tblPrjInfo.fSyncRecordStatus >= 0";

                // Without a project ID the report covers items of every project. The ID is escaped
                // with SafeSqlValue because it is concatenated into the SQL.
                if (strPrjID != null && strPrjID.Trim().Length > 0)
                {
                    strSQL += @" and (tblPrjDoing.fPrjID = '" + SafeSqlValue(strPrjID) + "') ";
                }

                // Ordering by fIndex prints the items in the same 序号 order the grid shows.
                strSQL += @" ORDER BY tblPrjDoing.fIndex ";

                DataTable dt = tdb.dbSQLRemote.Query_dt(strSQL);
                bool isExist = false;
                // fPrintTitle and fHouseName are added together, and only when fPrintTitle is
                // missing; fHouseName is left empty.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (dt.Columns[i].ColumnName == "fPrintTitle")
                    {
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    dt.Columns.Add("fPrintTitle");
                    dt.Columns.Add("fHouseName");
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Every row carries the same title for the report layout to read.
                    dt.Rows[i]["fPrintTitle"] = "工程施工进度表";

                }
                f.LoadReportData(md, dt, false, false);




            }
            catch { }
        }

        /// <summary>
        /// Reloads the whole list from the database; the node clicked does not change the query.
        /// </summary>
        private void treeType_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            try
            {
                LoadGrid();
            }
            catch { }
        }

        
        /// <summary>
        /// The overlay text box is hidden because its position was computed from the old column
        /// geometry. Widths are saved on every change, keyed by gridID and the user.
        /// </summary>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                this.txtUserNameList.Visible = false;
                tGrid.GridColumnWidth_Save(ref dgData, this.gridID, loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }
        /// <summary>
        /// Any text change triggers a full reload.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }


        /// <summary>
        /// Column and row of the cell the user picker writes back into; -1 means no cell is
        /// targeted.
        /// </summary>
        int m_x = -1;
        int m_y = -1;
        private void dgData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Normalises 序号 in every row to an int, so typed text becomes a number. For
                // example, "05" becomes 5 and "abc" becomes 0.
                for (int i = 0; i < dgData.RowCount; i++)
                {
                    dgData.Rows[i].Cells["序号"].Value = Utils.StrToInt(dgData.Rows[i].Cells["序号"].Value.ToString(), 0);
                }

                // Only new mode shows btnTJ, so the picker overlay works only in that mode.
                if (this.btnTJ.Visible == false)
                {
                    return;
                }
                this.txtUserNameList.Text = "";
                this.txtUserNameList.Visible = false;
                m_x = -1;
                m_x = -1;

                // Index 6 is the 负责人 column, given the AddRange order in Grid_H.
                if (e.ColumnIndex == 6)
                {
                    // The cell rectangle is relative to the grid, so the grid's own offset is
                    // added to place the overlay in the same parent panel. The -1 lets it cover
                    // the cell border.
                    this.txtUserNameList.Top = dgData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top
                                             + this.dgData.Top - 1;
                    this.txtUserNameList.Left = dgData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left
                                               + this.dgData.Left - 1;

                    // A cell that is not displayed yields an empty rectangle, which puts the
                    // overlay at -1 and skips it here.
                    if (this.txtUserNameList.Top > 1 && this.txtUserNameList.Left > 1)
                    {
                        this.txtUserNameList.Focus();

                        m_x = e.ColumnIndex;
                        m_y = e.RowIndex;


                        if (dgData[m_x, m_y].Value != null)
                        {
                            this.txtUserNameList.Text = dgData[m_x, m_y].Value.ToString();
                        }

                        // One extra pixel in each direction so the overlay fully hides the cell
                        // beneath it.
                        this.txtUserNameList.Width = dgData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width + 1;
                        this.txtUserNameList.Height = dgData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height + 1;
                        this.txtUserNameList.Visible = true;

                        // Opens the picker at once with null arguments, which the handler does not
                        // read.
                        txtUserNameList_ButtonCustomClick(null, null);

                    }

                }
            }
            catch { }
        }



        /// <summary>
        /// 状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGridStateUpdate_Click(object sender, EventArgs e)
        {
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// Text is trimmed before validation so whitespace-only content fails the empty check in
        /// chkAddOrEdit.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtID.Text = this.txtID.Text.Trim();
                this.txtPrjDoing.Text = this.txtPrjDoing.Text.Trim();
                if (chkAddOrEdit())
                {
                    if (tMessage.ShowMsg_Question("确定要增加工程进度“" + this.txtPrjDoing.Text + "”吗？") == DialogResult.Yes)
                    {
                        Model.tblPrjDoing md = new Model.tblPrjDoing();
                        md.fPrjDoingID = Utils.getGUID();
                        md.fPrjID = this.strPrjID;
                        // Manager numbers come from txtUserNblist and names from txtUserNameList,
                        // the two boxes the user picker fills.
                        md.fMgrUserID = this.txtUserNblist.Text.Trim();
                        md.fMgrUserName = this.txtUserNameList.Text.Trim();
                        md.fDoingTxt = this.txtPrjDoing.Text;
                        // txtIndex has MinValue 1, and chkAddOrEdit also rejects values below 1.
                        md.fIndex = txtIndex.Value;

                        md.fPlanDate = Utils.GetStandardDate(dtPlanDate.Text.Trim());

                        md.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        md.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                        md.fWriteTime = Utils.GetDateTime();
                        // Inserts with a new GUID and the current user as writer, then reloads the
                        // list to show the new item.
                        bllPrjDoing.Add(md);
                        this.LoadGrid();
                    }
                }
            }
            catch { }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves focus off the input controls before their values are read.
                this.btnEdit.Focus();

                this.txtID.Text = this.txtID.Text.Trim();
                this.txtPrjDoing.Text = this.txtPrjDoing.Text.Trim();


                // txtID holds the selected item's ID; empty means nothing is selected.
                if (this.txtID.Text.Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("请选择要修改的进度内容。");
                    tMessage.MsgTip(dgData, "请选择要修改的进度内容。");
                    dgData.Focus();
                    return;
                }

                if (chkAddOrEdit())
                {
                    // The record is re-read from the database so only the fields set below change.
                    // If it is gone, the list is reloaded.
                    Model.tblPrjDoing md = bllPrjDoing.GetModel(this.txtID.Text);
                    if (md == null)
                    {
                        tMessage.ShowMsg_Exclamation("参数错误，请重新选择要修改的进度内容。");
                        tMessage.MsgTip(dgData, "请重新选择要修改的进度内容。");
                        LoadGrid();
                        return;
                    }

                    if (tMessage.ShowMsg_Question("确定要修改工程进度“" + this.txtPrjDoing.Text + "”吗？") == DialogResult.Yes)
                    {
                        md.fDoingTxt = this.txtPrjDoing.Text;
                        md.fIndex = txtIndex.Value;

                        md.fMgrUserID = this.txtUserNblist.Text.Trim();
                        md.fMgrUserName = this.txtUserNameList.Text.Trim();

                        // For users whose fPartID is "000", the stored writer is kept; anyone else
                        // is recorded as writer. fWriteTime is updated in both cases.
                        if (loginInfo.loginUserInfo.fPartID.Equals("000") == false)
                        {
                            md.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                            md.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                        }
                        md.fWriteTime = Utils.GetDateTime();
                        // The planned date is replaced only when the picker has text, so a cleared
                        // picker keeps the stored date.
                        if (dtPlanDate.Text.Trim().Length > 0)
                            md.fPlanDate = Utils.GetStandardDate(dtPlanDate.Text.Trim());

                        bllPrjDoing.Update(md);
                        LoadGrid();
                    }


                }
            }
            catch { }
        }

        /// <summary>
        /// Checks run in order: index, planned date, then content. The first failure shows a
        /// message and a tip, focuses its control and returns false. Any exception also returns
        /// false.
        /// </summary>
        private bool chkAddOrEdit()
        {
            bool bRet = false;
            try
            {
                if (txtIndex.Value < 1)
                {
                    tMessage.ShowMsg_Exclamation("请输入进度序号。");
                    tMessage.MsgTip(txtIndex, "请输入进度序号。");
                    txtIndex.Focus();
                    return false;
                }

                // The picker's value is compared with "0001-01-01", the short-date text of
                // DateTime.MinValue, which counts as no date chosen.
                if (dtPlanDate.Value.ToShortDateString().Equals("0001-01-01"))
                {
                    tMessage.ShowMsg_Exclamation("请选择计划完成日期。");
                    tMessage.MsgTip(dtPlanDate, "请选择计划完成日期。");
                    dtPlanDate.Focus();
                    return false;
                }

                if (this.txtPrjDoing.Text.Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("请输入进度内容。");
                    tMessage.MsgTip(txtPrjDoing, "请输入进度内容。");
                    this.txtPrjDoing.Focus();
                    return false;
                }

                bRet = true;
            }
            catch { }
            return bRet;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtID.Text = this.txtID.Text.Trim();

                if (this.txtID.Text.Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("请选择要删除的进度内容。");
                    tMessage.MsgTip(dgData, "请选择要删除的进度内容。");
                    dgData.Focus();
                    return;
                }
                // The record is re-read so the confirmation can show its content. If it is
                // missing, the list is reloaded.
                Model.tblPrjDoing md = bllPrjDoing.GetModel(this.txtID.Text);
                if (md == null)
                {
                    tMessage.ShowMsg_Exclamation("请选择要删除的进度内容。");
                    tMessage.MsgTip(dgData, "请选择要删除的进度内容。");
                    dgData.Focus();
                    LoadGrid();
                    return;
                }

                if (tMessage.ShowMsg_Question("确定要删除进度内容“" + md.fDoingTxt + "”吗？") == DialogResult.Yes)
                {
                    // Success is silent and failure shows a message; the list is reloaded either
                    // way.
                    if (bllPrjDoing.Delete(this.txtID.Text))
                    {
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("删除失败。");
                    }
                    LoadGrid();
                }
            }
            catch { }
        }

        /// <summary>
        /// Records completion of one item. It needs a selected item and an end date that is neither
        /// empty nor MinValue. The end date, special notes from textBoxX1 and the current user as
        /// operator go onto the freshly read record.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnSave.Focus();

                this.txtID.Text = this.txtID.Text.Trim();
                this.txtPrjDoing.Text = this.txtPrjDoing.Text.Trim();


                if (this.txtID.Text.Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("请选择要更改的进度内容。");
                    tMessage.MsgTip(dgData, "请选择要更改的进度内容。");
                    dgData.Focus();
                    return;
                }

                if (this.dtEndDate.Text.Trim().Length < 1 || dtEndDate.Value.ToShortDateString().Equals("0001-01-01"))
                {
                    tMessage.ShowMsg_Exclamation("请选择实际完成日期。");
                    tMessage.MsgTip(dtEndDate, "请选择实际完成日期。");
                    this.dtEndDate.Focus();
                    return;
                }

                Model.tblPrjDoing md = bllPrjDoing.GetModel(this.txtID.Text);
                if (md == null)
                {
                    tMessage.ShowMsg_Exclamation("参数错误，请重新选择要更改的进度内容。");
                    tMessage.MsgTip(dgData, "请重新选择要更改的进度内容。");
                    LoadGrid();
                    return;
                }



                if (tMessage.ShowMsg_Question("确定要更改工程进度“" + this.txtPrjDoing.Text + "”的实际完成时间吗？") == DialogResult.Yes)
                {
                    // Same writer rule as btnEdit_Click: fPartID "000" keeps the stored writer.
                    if (loginInfo.loginUserInfo.fPartID.Equals("000") == false)
                    {
                        md.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        md.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    }
                    md.fWriteTime = Utils.GetDateTime();
                    md.fEndDate = Utils.GetStandardDate(this.dtEndDate.Text.Trim());
                    md.fTxt = this.textBoxX1.Text.Trim();

                    md.fPersonID = loginInfo.loginUserInfo.fUserID;
                    md.fPersonName = loginInfo.loginUserInfo.fUserName;
                    bllPrjDoing.Update(md);
                    LoadGrid();
                }
            }
            catch { }
        }
        /// <summary>
        /// The picker returns display names in strResultName and numbers in strResultNb. Both are
        /// written into the grid only when dgData_CellMouseClick has set a target cell.
        /// </summary>
        private void txtUserNameList_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                IXVANOR.Selected.frmSelectOneOrMoreUser f = new IXVANOR.Selected.frmSelectOneOrMoreUser();
                f.strFlage = "";

                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.txtUserNameList.Text = f.strResultName;
                    this.txtUserNblist.Text = f.strResultNb;
                    if (m_x > -1 && m_y > -1)
                    {
                        dgData[m_x, m_y].Value = this.txtUserNameList.Text;
                        // m_x + 1 is the column after 负责人, which is 负责人ID: for m_x = 6 the ID goes
                        // into column 7.
                        dgData[m_x+1, m_y].Value = this.txtUserNblist.Text;
                    }
                }
                // Runs whether or not the dialog was confirmed, so the overlay and both boxes are
                // always reset afterwards.
                this.txtUserNameList.Visible = false;
                this.txtUserNameList.Text = "";
                this.txtUserNblist.Text = "";
            }
            catch (Exception E)
            {
                // Errors are shown as a tip on the overlay instead of a dialog.
                tMessage.MsgTip(txtUserNameList, E.Message);
            }
           
        }


        private void btnGB_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// Adds a blank row and gives it the next order number. The loop takes the largest 序号 over
        /// all rows, including hidden ones: with 1, 2 and 5 the new row gets 6. The new row's own
        /// empty value is skipped, so an empty grid starts at 1.
        /// </summary>
        private void btnTJ_Click(object sender, EventArgs e)
        {
            try
            {
                dgData.Rows.Add();
                int i = 0;

                for (int j = 0; j < dgData.Rows.Count; j++)
                {
                    if (dgData.Rows[j].Cells["序号"].Value != null && dgData.Rows[j].Cells["序号"].Value.ToString().Trim() != "")
                    {
                        int k = Utils.StrToInt(dgData.Rows[j].Cells["序号"].Value.ToString().Trim(), 0);
                        if (k > i)
                            i = k;
                    }
                }
                // Making the new row's 序号 cell current selects it and brings it into view.
                dgData.CurrentCell = dgData.Rows[dgData.RowCount - 1].Cells["序号"];
                // A GUID is given up front so btnSC_Click can find the row by ID and btnXG_Click
                // can insert it under that same ID.
                dgData.Rows[dgData.RowCount - 1].Cells["ID"].Value = Utils.getGUID();
                dgData.Rows[dgData.RowCount - 1].Cells["序号"].Value = (i + 1);
                dgData.Rows[dgData.RowCount - 1].Cells["数据类型"].Value = "1";
                // Every cell gets an empty string so the ToString calls in btnXG_Click do not meet
                // null values.
                dgData.Rows[dgData.RowCount - 1].Cells["进度内容"].Value = "";
                dgData.Rows[dgData.RowCount - 1].Cells["计划完成日期"].Value = "";
                dgData.Rows[dgData.RowCount - 1].Cells["实际完成日期"].Value = "";
                dgData.Rows[dgData.RowCount - 1].Cells["负责人"].Value = "";
                dgData.Rows[dgData.RowCount - 1].Cells["负责人ID"].Value = "";
                dgData.Rows[dgData.RowCount - 1].Cells["操作人"].Value = "";
                dgData.Rows[dgData.RowCount - 1].Cells["特殊情况说明"].Value = "";
                dgData.Rows[dgData.RowCount - 1].Cells["备注"].Value = "";


            }
            catch { }
        }

        private void btnXG_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving focus off the grid ends any cell edit in progress so the typed value is
                // read below.
                this.btnXG.Focus();
                int i;
                // In new mode, the first visible row with empty content prompts once. No cancels
                // the save; Yes stops checking and continues, and stored rows with empty content
                // are then skipped in the update branch.
                if (mType.Equals("new"))
                {
                    for (i = 0; i < dgData.RowCount; i++)
                    {
                        if (!dgData.Rows[i].Visible)
                            continue;
                        if (dgData.Rows[i].Cells["进度内容"].Value == null)
                        {

                            if (tMessage.ShowMsg_Question("进度内容为空的数据不能保存或修改，是否继续保存") == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                            break;
                        }
                        if (dgData.Rows[i].Cells["进度内容"].Value.ToString().Trim() == "")
                        {
                            if (tMessage.ShowMsg_Question("进度内容为空的数据不能保存或修改，是否继续保存") == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                            break;
                        }
                    }
                }

                // Starts as "0" and gains ",ID" for each hidden stored row. Hidden rows a and b
                // give "0,a,b"; with none it stays "0".
                string delIDList = "0";
                for (i = 0; i < dgData.RowCount; i++)
                {
                    // Rows split three ways: hidden "0" rows are deleted, visible "0" rows are
                    // updated, and visible "1" rows are inserted. btnSC_Click removes "1" rows
                    // outright, so none are ever hidden.
                    if (!dgData.Rows[i].Visible && dgData.Rows[i].Cells["数据类型"].Value.ToString() == "0")
                    {
                        delIDList += "," + dgData.Rows[i].Cells["ID"].Value.ToString();
                    }
                    else if (dgData.Rows[i].Visible && dgData.Rows[i].Cells["数据类型"].Value.ToString() == "0")
                    {
                        string sql = "";
                        // New mode rewrites the definition fields. Text goes through SafeSqlValue,
                        // 序号 is forced to an int and the sync modification time is stamped.
                        if (mType.Equals("new"))
                        {
                            if (dgData.Rows[i].Cells["进度内容"].Value == null)
                                continue;
                            if (dgData.Rows[i].Cells["进度内容"].Value.ToString().Trim() == "")
                                continue;

                            sql = "update tblPrjDoing set fDoingTxt='" + SafeSqlValue(dgData.Rows[i].Cells["进度内容"].Value.ToString())
                                + "',fIndex=" + Utils.StrToInt(dgData.Rows[i].Cells["序号"].Value.ToString(), 0)
                                + ",fMgrUserID='" + SafeSqlValue(dgData.Rows[i].Cells["负责人ID"].Value.ToString())
                                + "',fMgrUserName='" + SafeSqlValue(dgData.Rows[i].Cells["负责人"].Value.ToString())
                                + "',fDoingMemo='" + SafeSqlValue(dgData.Rows[i].Cells["备注"].Value.ToString())
                                + "',fPlanDate='" + Utils.GetStandardDate(dgData.Rows[i].Cells["计划完成日期"].Value.ToString())
                                + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' "
                                + " where fPrjDoingID='" + SafeSqlValue(dgData.Rows[i].Cells["ID"].Value.ToString()) + "'";
                        }
                        else if (mType.Equals("edit"))
                        {
                            // Edit mode writes only rows with an actual completion date, storing
                            // the date, notes, memo and the current user as operator.
                            if (dgData.Rows[i].Cells["实际完成日期"].Value.ToString().Trim() == "")
                            {
                                continue;
                            }
                            sql = "update tblPrjDoing set fEndDate='" + SafeSqlValue(dgData.Rows[i].Cells["实际完成日期"].Value.ToString())
                           + "',fTxt='" + SafeSqlValue(dgData.Rows[i].Cells["特殊情况说明"].Value.ToString())
                           + "',fDoingMemo='" + SafeSqlValue(dgData.Rows[i].Cells["备注"].Value.ToString())
                           + "',fPersonID='" + SafeSqlValue(loginInfo.loginUserInfo.fUserID)
                           + "',fPersonName='" + SafeSqlValue(loginInfo.loginUserInfo.fUserName)
                           + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' "
                           + " where fPrjDoingID='" + SafeSqlValue(dgData.Rows[i].Cells["ID"].Value.ToString()) + "'";
                        }

                        // Each qualifying row runs its own statement immediately, before later
                        // rows are read.
                        tdb.dbSQLRemote.ExecuteSql(sql);

                    }
                    else if (dgData.Rows[i].Visible && dgData.Rows[i].Cells["数据类型"].Value.ToString() == "1")
                    {
                        // Unsaved rows are inserted through bllPrjDoing.Add, using the GUID from
                        // btnTJ_Click as the record ID.
                        Model.tblPrjDoing md = new Model.tblPrjDoing();
                        md.fPrjDoingID = dgData.Rows[i].Cells["ID"].Value.ToString();
                        md.fPrjID = this.strPrjID;
                        md.fMgrUserID = dgData.Rows[i].Cells["负责人ID"].Value.ToString();
                        md.fMgrUserName = dgData.Rows[i].Cells["负责人"].Value.ToString();

                        md.fDoingTxt = dgData.Rows[i].Cells["进度内容"].Value.ToString();
                        md.fIndex = Utils.StrToInt(dgData.Rows[i].Cells["序号"].Value.ToString(), 0);

                        md.fPlanDate = Utils.GetStandardDate(dgData.Rows[i].Cells["计划完成日期"].Value.ToString());

                        md.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        md.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                        md.fWriteTime = Utils.GetDateTime();
                        md.fDoingMemo = dgData.Rows[i].Cells["备注"].Value.ToString();
                        bllPrjDoing.Add(md);

                    }
                }
                // The batch delete runs after all updates and inserts; the form then reports
                // success and closes. Any exception shows its full text and leaves the form open.
                bllPrjDoing.DeleteList(delIDList);
                tMessage.ShowMsg("保存成功");
                this.Close();

            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation(ex.ToString());
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted SQL literal: "a'b" becomes
        /// "a''b", and null becomes "".
        /// </summary>
        private static string SafeSqlValue(string value)
        {
            if (value == null)
                return "";
            return value.Replace("'", "''");
        }

        private void btnSC_Click(object sender, EventArgs e)
        {
            try
            {

                // Counted once here; the removal branch below adjusts this count as selected rows
                // disappear.
                int n = dgData.SelectedRows.Count;

                if (n < 1)
                {
                    tMessage.ShowMsg_Exclamation("请选择要删除的行");

                    return;
                }


                if (tMessage.ShowMsg_Question("确实要删除选中材料吗？") == DialogResult.Yes)
                {

                    for (int i = 0; i < n; i++)
                    {
                        int j = 0;
                        // Each selected row is located in the full row list by its ID. If no row
                        // matches, j stays 0.
                        string id = dgData.SelectedRows[i].Cells["ID"].Value.ToString();





                        for (int k = 0; k < dgData.RowCount; k++)
                        {
                            if (id == dgData.Rows[k].Cells["ID"].Value.ToString())
                            {
                                j = k;
                                break;
                            }
                        }
                        // Stored rows are only hidden so btnXG_Click can add them to the delete
                        // list. Unsaved rows were never written, so they are removed from the
                        // grid.
                        if (dgData.Rows[j].Cells["数据类型"].Value.ToString() == "0")
                        {
                            dgData.Rows[j].Visible = false;
                        }
                        else if (dgData.Rows[j].Cells["数据类型"].Value.ToString() == "1")
                        {
                            dgData.Rows.RemoveAt(j);
                            // Removing a selected row also drops it from SelectedRows, so i and n
                            // step back to read the next selected row at the same position.
                            i--;
                            n--;
                        }
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handling this event stops the grid from showing its default error dialog. The handler
        /// reads only the column index, so bad cell values raise no message.
        /// </summary>
        private void dgData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                int i = e.ColumnIndex;
            }
            catch
            {
            }

        }
    }
}
