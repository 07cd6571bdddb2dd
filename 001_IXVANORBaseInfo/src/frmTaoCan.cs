/*
 * Shows package quotes in a paged grid and lets permitted users add, edit, view and soft-delete
 * them. Load_Init clears the filters and applies styles. checkThisPopedom then sets the toolbar by
 * permission and fills the pricing-method combo, and only after that does Load_Data run. Load_Data
 * builds a SQL where-fragment from the name, the price range, the pricing method and the user's
 * department, then rebinds the grid. Every filter change, the query button, and the add, edit and
 * delete actions end in Load_Data. Deletion marks rows inactive in one transaction instead of
 * removing them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using IXVANOR.BLL;

namespace IXVANOR.BaseInfo
{
    public partial class frmTaoCan : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Shared helper that opens the package form; the first argument is "1" for add and edit
        /// and "3" for view.
        /// </summary>
        clsTaoCan cls = new clsTaoCan();
 
        public frmTaoCan()
        {
            InitializeComponent();
        }
        private void frmTaoCan_Load(object sender, EventArgs e)
        {
            Load_Init();
        }

        public void Load_Init()
        {
            try
            {
                // If txtName is not already empty, clearing it raises txtName_TextChanged, which
                // runs Load_Data at this point.
                txtName.Text = "";
                txtPrice1.Text = "";
                txtPrice2.Text = "";

                tUtils.LoadStyle_pan(ref panelEx7);
                tUtils.LoadStyle_grid(ref tDgData.dgData);
            }
            catch { }
            // Must come before Load_Data because it binds cmbJJFS, and the combo's selection
            // becomes a query filter.
            checkThisPopedom();

            Load_Data();
        }

        /// <summary>
        /// 根据权限加载功能
        /// </summary>
        private void checkThisPopedom()
        {
            // Without this permission code the add, edit and delete buttons are hidden; the view
            // button keeps its designer setting.
            if (tUtils.checkPopedom("21011101"))
            {
                tToolBar161.btnAddVisible = true;
                tToolBar161.btnEditVisible = true;
                tToolBar161.btnDelVisible = true;
            }
            else
            {
                tToolBar161.btnAddVisible = false;
                tToolBar161.btnEditVisible = false;
                tToolBar161.btnDelVisible = false;
            }

            #region 适用客户类别
            // Maps each fcommet code to a label: '1' is 起步价, '3' is 基数价, and any other code is
            // 平方价. Rows with '2' or null are excluded, and distinct leaves one entry per code.
            string sql1 = "select distinct (case fcommet when '1' then '起步价' when '2' then '区域套餐' when '3' then '基数价' else '平方价' end) as taoCan," +
                "fcommet from tblPrjQuote where fcommet<>'2' and fcommet is not null order by fcommet";
            DataTable dt1 = tdb.dbSQLRemote.Query_dt(sql1);
            // With no rows the combo stays unbound and empty, so Load_Data adds no pricing-method
            // filter.
            if (dt1.Rows.Count > 0)
            {
                // The combo shows the label and keeps the fcommet code as SelectedValue, which
                // Load_Data reads. Binding normally selects the first row, so the first method
                // filters the grid from the start.
                cmbJJFS.DataSource = dt1;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    cmbJJFS.DisplayMember = "taoCan";
                    cmbJJFS.ValueMember = "fcommet";
                }
            }

            #endregion
        }

        public void Load_Data()
        {
            // Any exception, such as a missing column name, is swallowed and leaves the grid bound
            // as far as it got.
            try
            {
                // Each active filter appends a clause that starts with " and". For example, name
                // 豪华 with a minimum of 500 gives " and fQuoteName like '%豪华%' and fTaoCanMoney >=
                // 500".
                string where = "";


                // Single quotes are doubled so that a name containing ' stays inside the LIKE
                // literal.
                if (txtName.Text.Trim().Length > 0)
                {
                    where += " and fQuoteName like '%" + txtName.Text.Trim().Replace("'", "''") + "%'";
                }

                // A zero bound counts as no bound. From 0 to 800 gives only "fTaoCanMoney <= 800".
                if (txtPrice1.Text.Trim().Length > 0 && txtPrice1.Value != 0)
                {
                    where += " and fTaoCanMoney >= " + txtPrice1.Value;
                }

                if (txtPrice2.Text.Trim().Length > 0 && txtPrice2.Value != 0)
                {
                    where += " and fTaoCanMoney <= " + txtPrice2.Value;
                }
                // SelectedValue is appended without quotes; code 3 gives " and fcommet =3".
                if (cmbJJFS.Text != "" && cmbJJFS.Text != null)
                {
                    where += " and fcommet =" + cmbJJFS.SelectedValue.ToString();
                }

                // Applies when PartTypeID contains "default" but not "000','default". Only quotes
                // with no writer, or with a writer in a department returned by UF_GetChildPart for
                // PartTypeID, are kept.
                if (loginInfo.PartTypeID.IndexOf("default") > -1 && loginInfo.PartTypeID.IndexOf("000','default") <= -1)
                {
                    where += " and (fWriteUserID ='' or fWriteUserID is null or fWriteUserID in (select fuserid from twfuserinfo where fpartid in " +
                            "(select id from UF_GetChildPart('" + loginInfo.PartTypeID + "')))) ";
                }

                DataTable dt = tdb.bllPrjQuoteMgr.getTaoCan_GridList("taocan", where);

                // Both the wrapper and its inner grid are bound. ID is hidden but stays in the
                // row, because edit, view and delete read it.
                this.tDgData.DataSource = dt;
                tDgData.dgData.DataSource = dt;
                this.tDgData.dgData.Columns["ID"].Visible = false;
                // Column layout depends on the pricing method. For "0" only the price column
                // shows, and for "2" all three are hidden. For "3" the columns are relabelled as
                // unit price and base area and the overage column is hidden. Any other code
                // restores the original headers and shows all three. Headers changed under "3" are
                // restored only in that last branch.
                if (cmbJJFS.Text != "" && cmbJJFS.Text != null)
                {
                    if (cmbJJFS.SelectedValue.ToString().Equals("0"))
                    {

                        this.tDgData.Columns["套餐价格"].Visible = true;
                        this.tDgData.Columns["最大适用面积"].Visible = false;
                        this.tDgData.Columns["超出面积单价"].Visible = false;
                    }
                    else if (cmbJJFS.SelectedValue.ToString().Equals("2"))
                    {
                        this.tDgData.Columns["套餐价格"].Visible = false;
                        this.tDgData.Columns["最大适用面积"].Visible = false;
                        this.tDgData.Columns["超出面积单价"].Visible = false;
                    }
                    else if (cmbJJFS.SelectedValue.ToString().Equals("3"))
                    {
                        this.tDgData.Columns["套餐价格"].HeaderText = "套餐单价";
                        this.tDgData.Columns["最大适用面积"].HeaderText = "基数面积";
                        this.tDgData.Columns["套餐价格"].Visible = true;
                        this.tDgData.Columns["最大适用面积"].Visible = true;
                        this.tDgData.Columns["超出面积单价"].Visible = false;
                    }
                    else
                    {
                        this.tDgData.Columns["套餐价格"].HeaderText = "套餐价格";
                        this.tDgData.Columns["最大适用面积"].HeaderText = "最大适用面积";
                        this.tDgData.Columns["套餐价格"].Visible = true;
                        this.tDgData.Columns["最大适用面积"].Visible = true;
                        this.tDgData.Columns["超出面积单价"].Visible = true;
                    }
                }
                // Reapplies the column widths saved for this form and user after rebinding has
                // rebuilt the columns.
                tGrid.GridColumnWidth_Load(ref tDgData.dgData, this.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Load_Data();

        }
        /// <summary>
        /// The grid is queried again on every keystroke in the name box.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            Load_Data();
        }
        private void txtPrice1_ValueChanged(object sender, EventArgs e)
        {
            Load_Data();
        }
        private void txtPrice2_ValueChanged(object sender, EventArgs e)
        {
            Load_Data();
        }
        private void cmbJJFS_SelectedIndexChanged(object sender, EventArgs e)
        {
            Load_Data();
        }
        #region 工具栏
        private void tToolBar161_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Add mode passes no model, and Load_Data then refreshes the grid.
                cls.TaoCan_Form("1", null, this.Icon, "", "");

                Load_Data();
            }
            catch { }
        }

        private void tToolBar161_OnEditButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.dgData.CurrentRow != null)
                {
                    // The hidden ID of the focused row is used to load the full record; the
                    // freshly created model is replaced by GetModel's result.
                    string id = tDgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                    BELVATRA.Model.tblPrjQuote Model = new BELVATRA.Model.tblPrjQuote();
                    Model = tdb.bllPrjQuote.GetModel(id);

                    cls.TaoCan_Form("1", Model, this.Icon, "", "");

                    Load_Data();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择你要修改的套餐。");
                    return;
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("请选择你要修改的套餐。");
            }
        }

        private void tToolBar161_OnQueryButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.dgData.CurrentRow != null)
                {
                    string id = tDgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                    BELVATRA.Model.tblPrjQuote Model = new BELVATRA.Model.tblPrjQuote();
                    Model = tdb.bllPrjQuote.GetModel(id);

                    // The same form opens with "3" and "see" for viewing, and no reload follows.
                    cls.TaoCan_Form("3", Model, this.Icon, "see", "");
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择你要查看的套餐。");
                    return;
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("请选择你要查看的套餐。");
            }
        }

        private void tToolBar161_OnDelButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.dgData.CurrentRow != null)
                {
                    string name = "";
                    if (tMessage.ShowMsg_Question("确定要删除选中套餐吗？") == DialogResult.Yes)
                    {
                        // Works on all selected rows, not just the focused one. The CurrentRow
                        // check only guards against an empty grid.
                        int selRows = this.tDgData.dgData.SelectedRows.Count;
                        string sql = "";
                        string names = "";
                        DataTable tblLook = null;
                        List<string> Sqllist = new List<string>();
                        for (int i = 0; i < selRows; i++)
                        {
                            string tempName = this.tDgData.dgData.SelectedRows[i].Cells["套餐名称"].Value.ToString();
                            string id = this.tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString();

                            // A package referenced through ftag by any record with
                            // fSyncRecordStatus >= 0 is skipped, and its name is added to the
                            // space-separated list of blocked names.
                            sql = " select fPrjQuoteID from tblPrjQuote where ftag='" + id + "' and fSyncRecordStatus>=0";
                            tblLook = tdb.dbSQLRemote.Query_dt(sql);
                            if ((tblLook != null) && (tblLook.Rows.Count > 0))
                            {

                                names = names + tempName + " ";
                            }
                            else
                            {
                                // Soft delete: stamps fSyncLastModifyDate and sets
                                // fSyncRecordStatus to -1 without removing the row.
                                sql = "update tblPrjQuote set fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where  fPrjQuoteID = '" + id + "'";

                                Sqllist.Add(sql);
                                name = name + tempName + ",";
                            }
                        }

                        if (Sqllist.Count > 0)
                        {
                            // All updates run in one transaction, and a positive result counts as
                            // success.
                            if (tdb.dbSQLRemote.ExecuteSqlTran(Sqllist) > 0)
                            {
                                if (names.Trim().Length > 0)
                                {
                                    tMessage.ShowMsg("删除完成，由于套餐‘" + names + "’已有预算信息，所以不能删除。");
                                }
                                else
                                {
                                    tMessage.ShowMsg("删除成功。");
                                }
                                // Writes a text log entry with the user's name, the user number
                                // and the comma-separated names that were deleted.
                                string temp = loginInfo.loginUserInfo.fUserName + "(" + loginInfo.loginUserInfo.fUserNb + ")删除套餐：" + name;
                                tdb.bllclsFile.WriteTxt(temp);
                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation("删除失败。");
                                Load_Data();
                            }
                        }
                        else
                        {
                            // Reached when every selected package was blocked, so nothing was
                            // updated.
                            tMessage.ShowMsg("删除完成，由于套餐‘" + names + "'已有预算信息，所以不能删除。");
                        }
                    }
                }
                else
                {
                    // This early return is the only path that skips the final reload.
                    tMessage.ShowMsg_Exclamation("请选择你要删除的套餐。");
                    return;
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("删除失败。");
            }
            Load_Data();

        }



        private void tDgData_OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Saves the widths on every change, keyed by form name and user, and
                // GridColumnWidth_Load reads them back.
                tGrid.GridColumnWidth_Save(ref tDgData.dgData, this.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }

        private void tDgData_OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click acts like the view button; the handler does not use its arguments.
            tToolBar161_OnQueryButtonClick( null, null);
        }

        #endregion

    }

}
