/*
 * Builds a day-by-day duty roster for a chosen date range and writes it to tblZhiriInfo. The user
 * picks start and end dates, which generates one grid row per day. Picking a duty person then
 * writes the person and the departments found from them into the current row, and clicking a row
 * loads that row's values back into the picker boxes. On save, each row becomes an insert, an
 * update of existing records for that date, or is skipped when the date is already marked done,
 * and all queued statements run in one ExecuteSqlTran call. Column widths are loaded and saved per
 * form name and logged-in user.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IXVANOR.Selected;
using IXVANOR.BLL;
using BELVATRA.Common;
using BELVATRA.Model;

namespace IXVANOR.BaseInfo
{
    /// <summary>
    /// 值日日期设置
    /// </summary>
    public partial class frmZhiRiSet : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Reused for every grid row during save; each row overwrites its fields, and fZhiriID is
        /// assigned only on the insert path.
        /// </summary>
        private tblZhiriInfo modZR = new tblZhiriInfo();

        /// <summary>
        /// Statements queued by one save and passed together to ExecuteSqlTran.
        /// </summary>
        private List<string> SQLList = new List<string>();

        public frmZhiRiSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout and columns are set up before data loading; any exception from either step is
        /// swallowed, so the form still opens.
        /// </summary>
        private void frmZhiRiSet_Load(object sender, EventArgs e)
        {
            try
            {
                Load_Init();
                Load_Data();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 设置界面初始化
        /// </summary>
        private void Load_Init()
        {
            try
            {
                //界面背景色
                tUtils.LoadStyle_pan(ref panelEx1); 
                // panelEx4 is not passed here, so it keeps the look set in the designer.
                tUtils.LoadStyle_pan(ref panelEx2);

                //加载表格样式
                tUtils.LoadStyle_grid(ref dgGrid);

                btnGrid.Text = "生成值日表";
                //初始化表格控件
                DataGridViewTextBoxColumn colZhiRiID = tGrid.getDgCol_TextBox("fZhiriID", "ID", true, false);


                // The column names given here ("fZhiriData", "fZhiriPersonID" and so on) are the
                // keys that Load_Grid, GetdgData, the click handler and the save loop use to reach
                // cells, so renaming one breaks those lookups.
                DataGridViewTextBoxColumn colZhiRiDate = tGrid.getDgCol_TextBox("fZhiriData", "值日日期", true, true);

                DataGridViewTextBoxColumn colZhiRiPartID = tGrid.getDgCol_TextBox("fZhiriPartID", "fZhiriPartID", true, false);
                DataGridViewTextBoxColumn colZhiRiPart = tGrid.getDgCol_TextBox("fZhiriPartName", "部门", true);

                DataGridViewTextBoxColumn colZhiRiPersonID = tGrid.getDgCol_TextBox("fZhiriPersonID", "fZhiriPersonID", true, false);
                DataGridViewTextBoxColumn colZhiRiPerson = tGrid.getDgCol_TextBox("fZhiriPersonName", "值日人", true);

                // Clearing first makes a repeated call rebuild the six columns instead of
                // appending duplicates.
                dgGrid.Columns.Clear();
                dgGrid.Columns.AddRange(colZhiRiID,
                    colZhiRiDate,
                                      colZhiRiPartID,
                    colZhiRiPart,
                    colZhiRiPersonID,
                    colZhiRiPerson

                    );

                // Must run after AddRange, because the saved widths are applied to columns that
                // have to exist already.
                tGrid.GridColumnWidth_Load(ref dgGrid, this.Name, loginInfo.loginUserInfo.fUserID);


            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// 加载界面数据
        /// </summary>
        private void Load_Data()
        {
        }

        /// <summary>
        /// 生成值日表数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGrid_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-empty grid means a roster already exists, so regenerating asks first
                // because Load_Grid clears every row, including assigned people.
                if (dgGrid.Rows.Count > 0)
                {
                    if (tMessage.ShowMsg_Question("重新生成值日表将清除该表所有信息，你确定要重新生成值日表吗？") == DialogResult.Yes)
                    {
                        Load_Grid();
                    }
                }
                else
                {
                    Load_Grid();
                    // The caption changes only on the first generation; a confirmed regeneration
                    // leaves it as it is.
                    btnGrid.Text = "重新生成值日表";
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 生成值日期表中的日期
        /// </summary>
        private void Load_Grid()
        {
            try
            {
                string begdate = datStart.Text.Trim();
                string enddate = datEnd.Text.Trim();

                // Both text checks catch a cleared date picker before its Value is used.
                if (begdate == null || begdate.ToString().Trim().Length < 1)
                {
                    datStart.Focus();
                    tMessage.MsgTip(datStart, "请输入开始时间。");
                    return;
                }
                if (enddate == null || enddate.ToString().Trim().Length < 1)
                {
                    datEnd.Focus();
                    tMessage.MsgTip(datEnd, "请输入结束时间。");
                    return;
                }
                // Equal dates pass and yield a single row.
                if (datStart.Value.CompareTo(datEnd.Value) > 0)
                {
                    datEnd.Focus();
                    tMessage.MsgTip(datEnd, "结束时间先于开始时间");
                    return;
                }

                // The loop below addresses rows by the counter, which matches Rows.Add only
                // because the grid starts empty and the designer turns off the user-add
                // placeholder row.
                dgGrid.Rows.Clear();
                DateTime d = datStart.Value;
                int count = 0;
                // The end date is inclusive: a start of March 1 and an end of March 3 add rows for
                // the 1st, 2nd and 3rd, so count ends at 3.
                while (d.CompareTo(datEnd.Value) <= 0)
                {
                    dgGrid.Rows.Add();
                    dgGrid.Rows[count].Cells["fZhiriData"].Value = Utils.GetStandardDate(d.ToString());
                    d = d.AddDays(1);
                    count++;
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 选择值日人，值日部门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgGrid == null || dgGrid.Rows.Count == 0)
                {
                    dgGrid.Focus();
                    tMessage.MsgTip(dgGrid, "请先生成值日表。");
                    return;
                }
                // Performs the same checks and current-row write as GetdgData.
                if (txtZhiriName.Text == "" || txtZhiriName.Text.Trim().Length<1)
                {
                    txtZhiriName.Focus();
                    tMessage.MsgTip(txtZhiriName, "请选择值日人。");
                    return;
                }
                if (txtPartName.Text == ""||txtPartName.Text.Trim().Length<1)
                {
                    txtPartName.Focus();
                    tMessage.MsgTip(txtPartName, "请选择值日人所在部门。");
                    return;
                }

                // Writes to the selected row only; if no row is current, the exception is
                // swallowed and nothing changes.
                dgGrid.CurrentRow.Cells["fZhiriPersonID"].Value = txtZhiRiID.Text.Trim();
                dgGrid.CurrentRow.Cells["fZhiriPersonName"].Value = txtZhiriName.Text.Trim();
                dgGrid.CurrentRow.Cells["fZhiriPartID"].Value = txtPartID.Text.Trim();
                dgGrid.CurrentRow.Cells["fZhiriPartName"].Value = txtPartName.Text.Trim();

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 选择值日人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtZhiriName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                frmSelectOneOrMoreUser user = new frmSelectOneOrMoreUser();
                TWFPart part = new TWFPart();
                // The four boxes are cleared before the dialog opens, so cancelling leaves them
                // empty, and GetdgData then stops at its "select duty person" tip.
                txtPartID.Text = "";
                txtPartName.Text = "";
                txtZhiriName.Text = "";
                txtZhiRiID.Text = "";
                string fPartName = "";
                string fPartID = "";
                user.strFlage = "";
                user.Icon = this.Icon;
                if (user.ShowDialog() == DialogResult.OK)
                {
                    txtZhiriName.Text = user.strResultName;
                    txtZhiRiID.Text = user.strResultNb;

                    // strResultNb holds the selected user IDs separated by commas; each ID is
                    // looked up to find its department.
                    string[] users = user.strResultNb.Split(',');
                    for (int i = 0; i < users.Length; i++)
                    {
                        List<TWFUserInfo> modelList = new List<TWFUserInfo>();

                        modelList = BLL.tdb.bllUserInfo.GetModelList("fUserID='" + SqlText(users[i]) + "'");

                        foreach (TWFUserInfo m in modelList)
                        {
                            part = BLL.tdb.bllPart.GetModel(m.fPartID);


                            // Department names gathered so far are split to skip duplicates; on
                            // the first pass fPartName is empty and splits to one empty entry, so
                            // the first department is always added.
                            string[] names = fPartName.Split(',');
                            bool isexit = false;
                            for (int j = 0; j < names.Length; j++)
                            {
                                if (part.fPartName == names[j])
                                {
                                    isexit = true;
                                    break;
                                }
                            }

                            if (!isexit)
                            {
                                // Each new department is appended with a trailing comma, and Trim
                                // does not remove it: users in departments X, X and Y give "X,Y,".
                                fPartName = fPartName + part.fPartName + ",";
                                fPartID = fPartID + part.fPartID + ",";
                            }

                        }
                    }

                    txtPartID.Text = fPartID.Trim();
                    txtPartName.Text = fPartName.Trim();
                }
                // Runs whether or not the dialog returned OK, copying the boxes into the current
                // grid row.
                GetdgData();
            }
            catch (Exception ex)
            {
                tMessage.MsgTip(txtZhiriName, ex.Message);
            }
        }

        /// <summary>
        /// 选择部门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPartName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                frmSelectOneOrMorePart part = new frmSelectOneOrMorePart();
                part.strFlage = "";
                // On OK, replaces the department derived from the chosen users with the picked
                // one; the grid row is updated only by a later GetdgData or btnAdd_Click call.
                if (part.ShowDialog() == DialogResult.OK)
                {
                    txtPartName.Text = part.strResultName;
                    txtPartID.Text = part.strResultID;
                }
            }
            catch (Exception ex)
            {
                tMessage.MsgTip(txtPartName, ex.Message);
            }
        }

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void tToolBar162_OnEditButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tToolBar162_OnSaveButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Moves focus away from the grid before the rows are read.
                tToolBar162.Focus();
                string strSQL = "";
                // Returning from inside the try skips the Close at the end, so failed checks leave
                // the form open for correction.
                if (dgGrid == null || dgGrid.Rows.Count == 0)
                {
                    dgGrid.Focus();
                    tMessage.MsgTip(dgGrid, "请生成值日表。");
                    return;
                }

                SQLList.Clear();
                for (int i = 0; i < dgGrid.Rows.Count; i++)
                {
                    // strSQL is reset per row. SQLList is a field and is cleared before this loop,
                    // so only statements from the current save attempt are sent.
                    strSQL = "";

                    // Only the person name is checked; a null in the other cells makes ToString
                    // throw, and that lands in the catch below.
                    if (dgGrid.Rows[i].Cells["fZhiriPersonName"].Value == null || dgGrid.Rows[i].Cells["fZhiriPersonName"].Value.ToString().Trim().Length < 1)
                    {
                        dgGrid.Focus();
                        tMessage.MsgTip(dgGrid, "请添加第 " + (i + 1) + " 行的值日人姓名");
                        return;
                    }

                    modZR.fZhiriPersonID = dgGrid.Rows[i].Cells["fZhiriPersonID"].Value.ToString();
                    modZR.fZhiriPersonName = dgGrid.Rows[i].Cells["fZhiriPersonName"].Value.ToString();
                    modZR.fZhiriData = dgGrid.Rows[i].Cells["fZhiriData"].Value.ToString();
                    modZR.fZhiriPartID = dgGrid.Rows[i].Cells["fZhiriPartID"].Value.ToString();
                    modZR.fZhiriPartName = dgGrid.Rows[i].Cells["fZhiriPartName"].Value.ToString();

                    List<tblZhiriInfo> modelList = new List<tblZhiriInfo>();
                    //值日表是否存在
                    List<tblZhiriInfo> modelList1 = new List<tblZhiriInfo>();
                    // The first query finds records for this date that are already marked done;
                    // the second finds any record for this date.
                    modelList = BLL.tdb.bllZhiri.GetModelList("fIsZhiRi='是'and fZhiriData='" + SqlText(dgGrid.Rows[i].Cells["fZhiriData"].Value.ToString()) + "'");
                    modelList1 = BLL.tdb.bllZhiri.GetModelList("fZhiriData='" + SqlText(dgGrid.Rows[i].Cells["fZhiriData"].Value.ToString()) + "'");

                    // A date that is already done is reported and skipped, but the other rows are
                    // still processed.
                    if (modelList.Count > 0)
                    {
                        dgGrid.Focus();
                        tMessage.ShowMsg(dgGrid.Rows[i].Cells["fZhiriData"].Value.ToString() + " 已值日，不能修改。");
                        continue;
                    }
                    else if (modelList1.Count > 0)
                    {
                        // The user is asked once for each existing record on this date, and every
                        // "Yes" queues one update for that record.
                        foreach (tblZhiriInfo m in modelList1)
                        {
                            if (tMessage.ShowMsg_Question(modZR.fZhiriData + "也安排值日人，是否更改值日人？") == DialogResult.Yes)
                            {
                                // The update reassigns the person and department and blanks the
                                // done flag, content and writer fields, so the record counts as
                                // not yet done.
                                strSQL = " update tblZhiriInfo set  fZhiriPersonID='" + SqlText(modZR.fZhiriPersonID) + "', fZhiriPersonName='" + SqlText(modZR.fZhiriPersonName) + "', fZhiriData='" + SqlText(modZR.fZhiriData) + "', fZhiriPartID='" + SqlText(modZR.fZhiriPartID) +
                                    "', fIsZhiRi='', fZhiriContent='', fWriteUserID='', fWriteUserName='', fWriteTime='', fZhiriPartName='" + SqlText(modZR.fZhiriPartName) + "'" +
                                    ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fZhiriID='" + SqlText(m.fZhiriID) + "'";
                                SQLList.Add(strSQL);
                            }
                        }
                    }
                    else
                    {
                        // A new GUID is taken for each inserted row because modZR is shared across
                        // rows.
                        modZR.fZhiriID = Utils.getGUID();
                        strSQL = " insert into tblZhiriInfo ([fZhiriID],[fZhiriPersonID],[fZhiriPersonName],[fZhiriData],[fZhiriPartID],[fZhiriPartName],[fSyncLastModifyDate],[fSyncRecordStatus]) values " +
                        "('" + modZR.fZhiriID + "','" + SqlText(modZR.fZhiriPersonID) + "','" + SqlText(modZR.fZhiriPersonName) + "','" + SqlText(modZR.fZhiriData) + "','" + SqlText(modZR.fZhiriPartID) + "','" + SqlText(modZR.fZhiriPartName) + "','" + Utils.GetDateTimeF() + "',1)";
                        SQLList.Add(strSQL);
                    }
                }

                // All queued statements go through in one call; an empty list can result when
                // every date was skipped or declined. A false result shows no message, and the
                // form still closes below.
                if (BLL.tdb.bllZhiriMgr.ExecuteSqlTran(SQLList))
                {
                    tMessage.ShowMsg("值日信息表设置成功。");
                }

            }
            catch (Exception ex)
            {
                // Any exception in the loop, including a null cell, ends up here; no statements
                // run, because execution happens only after the loop.
                tMessage.ShowMsg_Exclamation("值日信息表设置失败。");
            }
            // Reached after a completed save attempt or an exception, but not after an early
            // return from a failed check.
            this.Close();
        }

        private void dgGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Copies the clicked row into the picker boxes, with empty text for unset cells,
                // so the same row can be reviewed or reassigned.
                if (dgGrid.CurrentRow != null)
                {
                    if (dgGrid.CurrentRow.Cells["fZhiriPersonID"].Value != null)
                    {
                        txtZhiRiID.Text = dgGrid.CurrentRow.Cells["fZhiriPersonID"].Value.ToString();
                    }
                    else
                    {
                        txtZhiRiID.Text = "";
                    }
                    if (dgGrid.CurrentRow.Cells["fZhiriPersonName"].Value != null)
                    {
                        txtZhiriName.Text = dgGrid.CurrentRow.Cells["fZhiriPersonName"].Value.ToString();
                    }
                    else
                    {
                        txtZhiriName.Text = "";
                    }
                    if (dgGrid.CurrentRow.Cells["fZhiriPartID"].Value != null)
                    {
                        txtPartID.Text = dgGrid.CurrentRow.Cells["fZhiriPartID"].Value.ToString();
                    }
                    else
                    {
                        txtPartID.Text = "";
                    }
                    if (dgGrid.CurrentRow.Cells["fZhiriPartName"].Value != null)
                    {
                        txtPartName.Text = dgGrid.CurrentRow.Cells["fZhiriPartName"].Value.ToString();
                    }
                    else
                    {
                        txtPartName.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void tToolBar162_OnExitButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Persists widths on every change, keyed the same way that Load_Init reads them back.
        /// </summary>
        private void dgGrid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                tGrid.GridColumnWidth_Save(dgGrid, this.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 填表格数据
        /// </summary>
        private void GetdgData()
        {
            try
            {
                // These checks give the same tips as btnAdd_Click, so cancelling the person picker
                // shows the "select duty person" tip.
                if (dgGrid == null || dgGrid.Rows.Count == 0)
                {
                    dgGrid.Focus();
                    tMessage.MsgTip(dgGrid, "请先生成值日表。");
                    return;
                }
                if (txtZhiriName.Text == "" || txtZhiriName.Text.Trim().Length < 1)
                {
                    txtZhiriName.Focus();
                    tMessage.MsgTip(txtZhiriName, "请选择值日人。");
                    return;
                }
                if (txtPartName.Text == "" || txtPartName.Text.Trim().Length < 1)
                {
                    txtPartName.Focus();
                    tMessage.MsgTip(txtPartName, "请选择值日人所在部门。");
                    return;
                }

                // Trimmed box values are written to the selected row; with no current row the
                // exception is swallowed.
                dgGrid.CurrentRow.Cells["fZhiriPersonID"].Value = txtZhiRiID.Text.Trim();
                dgGrid.CurrentRow.Cells["fZhiriPersonName"].Value = txtZhiriName.Text.Trim();
                dgGrid.CurrentRow.Cells["fZhiriPartID"].Value = txtPartID.Text.Trim();
                dgGrid.CurrentRow.Cells["fZhiriPartName"].Value = txtPartName.Text.Trim();

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value stays inside its quoted SQL literal: "a'b"
            // becomes "a''b", and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
