/*
 * Edits one subcontract record: a header with project, contract, dates, amounts and responsible
 * person, plus a grid of item rows with quantities and unit costs. On load it fetches three lookup
 * lists into m_ds in one query and builds the grid columns. In edit mode it then fills the header
 * and rows from the stored record keyed by Values. Editing a quantity or price cell recomputes
 * that row's total. Saving writes the header, marks the record's earlier item rows with status -1,
 * queues a fresh INSERT for each entered row and runs the queue as one transaction; callers set
 * Type and Values before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using BELVATRA.Common;
using BELVATRA.Model;

namespace IXVANOR.Project
{
    public partial class frmFenBaoInfo : Office2007Form
    {
        public frmFenBaoInfo()
        {
            // Creates the controls and attaches the Load, grid, toolbar, button and drop-down
            // handlers; every method below relies on these controls existing.
            InitializeComponent();
        }

        /// <summary>
        /// Guard for dgGrid_CellValueChanged: true while that handler writes cells itself, so the
        /// change events those writes raise are ignored instead of recursing.
        /// </summary>
        private bool blnGridEdit;
        public bool blnGridEdit2;

        #region 展示
        //展示type  add,edit（从菜单打开时为新增）
        public string Type = "add";
        //展示 ID或Code;
        public string Values = "";
        //录入窗体载入...
        DataSet m_ds;
        /// <summary>
        /// Runs once when the form opens. The lookup data is fetched first and the grid is built
        /// without lookup lists. Only for Type "edit" are the stored header and rows loaded, which
        /// needs the columns to exist already.
        /// </summary>
        private void frmFenBaoInfo_Load(object sender, EventArgs e)
        {

            string SQL = "";
            // First result set: distinct project names from tblPrjInfo with fSyncRecordStatus >= 0
            // whose writer is empty, null or a user in a part returned by UF_GetChildPart for the
            // login's PartTypeID. Every row gets the constant fID '1', so only fName varies.
            SQL += @"select  distinct '1' AS fID,fPrjName as fName from tblPrjInfo where fSyncRecordStatus>=0 and (tblPrjInfo.fWriteUserID ='' or tblPrjInfo.fWriteUserID is null or tblPrjInfo.fWriteUserID in (select fuserid from twfuserinfo where fpartid in 
                            (select id from UF_GetChildPart('" + SqlStr(BLL.loginInfo.PartTypeID) + @"'))))
                order by fPrjName 
            ";
            // Second result set: entries of list type COST2403 with their ids; LoadView uses this
            // table for both the fItemName and fPrjNb columns.
            SQL += @"SELECT distinct fListID AS fID, fName AS fName FROM tblList WHERE fSyncRecordStatus>=0 and fListTypeNb='COST2403'
                ORDER BY fName ";
            // Third result set: distinct units from tblItem under the same writer filter, used by
            // the fUnit column.
            SQL += @"SELECT distinct '1' AS fID, fUnit AS fName FROM tblItem where fSyncRecordStatus>=0 and (tblItem.fWriteUserID ='' or tblItem.fWriteUserID is null or tblItem.fWriteUserID in (select fuserid from twfuserinfo where fpartid in 
                            (select id from UF_GetChildPart('" + SqlStr(BLL.loginInfo.PartTypeID) + @"'))))
                 ORDER BY fUnit ";
            // The three SELECT statements go to the server as one batch, so the DataSet holds
            // three tables in the order they were appended; LoadView("1") reads them by index 0, 1
            // and 2 and depends on this order.
            m_ds = BLL.tdb.dbSQLRemote.Query(SQL);
            // Builds the columns with empty lookups; the lists are attached only when the toolbar
            // refresh button calls LoadView("1").
            LoadView("0");
            LoadCmbBox();
            // Type is compared case-sensitively; only the exact value "edit" loads existing data.
            if (Type.Equals("edit"))
            {
                LoadInfo();
            }
        }
        #endregion
        /// <summary>
        /// 两种情况，1，已关联了类型规则表的名称
        ///          2，没有。
        /// </summary>
        /// <param name="_xlz"></param>
        private void LoadView(string _xlz)
        {
            // Errors while building columns are swallowed, leaving the grid in whatever state the
            // failing step reached.
            try
            {
                // Applies the shared grid styling before columns are added.
                BLL.tUtils.LoadStyle_grid( ref dgGrid);
                System.Data.DataTable dt1 = null;
                System.Data.DataTable dt2 = null;
                System.Data.DataTable dt3 = null;
                // Any value other than "1" leaves the three tables null, so the combo columns are
                // created without item lists.
                if (_xlz.Equals("1"))
                {
                    dt1 = m_ds.Tables[0];
                    dt2 = m_ds.Tables[1];
                    dt3 = m_ds.Tables[2];
                }
                // Column names given here are the keys used by LoadInfo, btnSave_Click and
                // dgGrid_CellValueChanged to read and write cells, so renaming one here requires
                // changing those lookups too.
                DataGridViewTextBoxColumn fItemName = BLL.tGrid.getDgCol_ComboBox("fItemName", "分部分项", false, true, 100, dt2);
                DataGridViewTextBoxColumn fPrjNb = BLL.tGrid.getDgCol_ComboBox("fPrjNb", "项目编码", false, false, 100, dt2);
                DataGridViewTextBoxColumn fPrjName = BLL.tGrid.getDgCol_ComboBox("fPrjName", "项目名称", false, true, 100, dt1);
                DataGridViewTextBoxColumn fSpec = BLL.tGrid.getDgCol_TextBox("fSpec", "规格", false, true);
                DataGridViewTextBoxColumn fType = BLL.tGrid.getDgCol_TextBox("fType", "型号", false, true);
                DataGridViewTextBoxColumn fUnit = BLL.tGrid.getDgCol_ComboBox("fUnit", "单位", false, true, 100, dt3);
                // These numeric columns feed the row total: fSumPrice = fNumber * (fPersonPrice +
                // fPrimaryPrice + fFucaiPrice + fWastePrice + fMachinePrice).
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fNumber = BLL.tGrid.getDgCol_DoubleInput("fNumber", "数量");
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fPersonPrice = BLL.tGrid.getDgCol_DoubleInput("fPersonPrice", "人工进价");
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fPrimaryPrice = BLL.tGrid.getDgCol_DoubleInput("fPrimaryPrice", "主材进价");
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fFucaiPrice = BLL.tGrid.getDgCol_DoubleInput("fFucaiPrice", "辅材进价");
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fWastePrice = BLL.tGrid.getDgCol_DoubleInput("fWastePrice", "损耗进价");
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fMachinePrice = BLL.tGrid.getDgCol_DoubleInput("fMachinePrice", "机械进价");
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fSumPrice = BLL.tGrid.getDgCol_DoubleInput("fSumPrice", "合计进价");
                DataGridViewTextBoxColumn fTxt = BLL.tGrid.getDgCol_TextBox("fTxt", "备注", false, true);


                // Existing columns are removed first so that calling this again from the refresh
                // button rebuilds the grid rather than adding a second set of columns.
                dgGrid.Columns.Clear();
                // The order here sets the display order of the columns.
                dgGrid.Columns.AddRange(fItemName, fPrjNb, fPrjName, fSpec, fType, fUnit, fNumber, fPersonPrice, fPrimaryPrice, fFucaiPrice, fWastePrice, fMachinePrice, fSumPrice, fTxt);
            }
            catch
            {

            }
        }

        private void LoadCmbBox()
        {

        }
        //载入录入数据
        private void LoadInfo()
        {
            // Any exception ends loading silently, which can leave the header or the grid only
            // partly filled.
            try
            {
                BELVATRA.Model.tblPrjFenBaoList model = new BELVATRA.Model.tblPrjFenBaoList();
                // An empty Values skips the header lookup but still queries item rows with an
                // empty fFenBaoID.
                if (!this.Values.Equals(""))
                {
                    // Values is the fFenBaoID of the header record.
                    model = BLL.tdb.bllPrjFenBaoList.GetModel(this.Values);
                    if (model != null)
                    {
                        txtProjectName.Text = model.fPrjName;
                        txtfPactNb.Text = model.fPactNb;

                        // Dates come back as strings; the default DateTime text "0001-01-01
                        // 0:00:00" is treated as no date and shown as an empty input. This date
                        // and fPlanOpenDate are assigned as stored, while the three other dates go
                        // through Utils.GetDate first.
                        if (model.fFenBaoDate.Equals("0001-01-01 0:00:00"))
                            fFenBaoDate.Text = "";
                        else
                            fFenBaoDate.Text = model.fFenBaoDate;

                        txtfFenBaoName.Text = model.fFenBaoName;
                        cmbfShiGType.Text = model.fShiGType;
                        cmbfFenBaoType.Text = model.fFenBaoType;
                        // Numeric fields are converted with 0 passed as the fallback value.
                        txtfOpenToDay.Value = BELVATRA.Common.Utils.ObjToInt(model.fOpenToDay, 0);
                        txtfOverToDay.Value = BELVATRA.Common.Utils.ObjToInt(model.fOverToDay, 0);


                        if (model.fPlanOpenDate.Equals("0001-01-01 0:00:00"))
                            fPlanOpenDate.Text = "";
                        else
                            fPlanOpenDate.Text = model.fPlanOpenDate;

                        if (model.fPlanOverDate.Equals("0001-01-01 0:00:00"))
                            fPlanOverDate.Text = "";
                        else
                            fPlanOverDate.Text = BELVATRA.Common.Utils.GetDate(model.fPlanOverDate);
                        if (model.fInfactOpenDate.Equals("0001-01-01 0:00:00"))
                            fInfactOpenDate.Text = "";
                        else
                            fInfactOpenDate.Text = BELVATRA.Common.Utils.GetDate(model.fInfactOpenDate);
                        if (model.fInfactOverDate.Equals("0001-01-01 0:00:00"))
                            fInfactOverDate.Text = "";
                        else
                            fInfactOverDate.Text = BELVATRA.Common.Utils.GetDate(model.fInfactOverDate);

                        // The three amounts are also read through ObjToInt before being placed
                        // into the DoubleInput controls.
                        txtfFenBaoPrice.Value = BELVATRA.Common.Utils.ObjToInt(model.fFenBaoPrice, 0);
                        fReadyPay.Value = BELVATRA.Common.Utils.ObjToInt(model.fReadyPay, 0);
                        fNotPay.Value = BELVATRA.Common.Utils.ObjToInt(model.fNotPay, 0);


                        cmbfResponsName.Text = model.fResponsName;
                        txtfTxt.Text = model.fTxt;
                        txtfYanShouResult.Text = model.fYanShouResult;

                    }
                    else
                    {
                        // Header not found: a message is shown and the item rows are not loaded.
                        tMessage.ShowMsg_Exclamation("加载失败");
                        return;
                    }
                }
                // Item rows are fetched by the header key; the fPrjNb column is not filled from
                // them.
                List<BELVATRA.Model.tblPrjFenBaoInfo> l = BLL.tdb.bllPrjFenBaoInfo.GetModelList(" fFenBaoID='" + SqlStr(this.Values) + "'");
                if (l.Count > 0)
                {
                    // Adds all rows at once, then fills them by position i in list order, ahead of
                    // the grid's own new-row line.
                    dgGrid.Rows.Add(l.Count);
                    int i = 0;
                    foreach (BELVATRA.Model.tblPrjFenBaoInfo q in l)
                    {
                        dgGrid.Rows[i].Cells["fItemName"].Value=q.fItemName;
                        dgGrid.Rows[i].Cells["fPrjName"].Value =q.fPrjName ;
                        dgGrid.Rows[i].Cells["fSpec"].Value = q.fSpec;
                        dgGrid.Rows[i].Cells["fType"].Value = q.fType;
                        dgGrid.Rows[i].Cells["fUnit"].Value = q.fUnit;
                        dgGrid.Rows[i].Cells["fNumber"].Value = q.fNumber;
                        dgGrid.Rows[i].Cells["fPersonPrice"].Value = q.fPersonPrice ;
                        dgGrid.Rows[i].Cells["fPrimaryPrice"].Value = q.fPrimaryPrice;
                        dgGrid.Rows[i].Cells["fFucaiPrice"].Value = q.fFucaiPrice ;
                        dgGrid.Rows[i].Cells["fWastePrice"].Value = q.fWastePrice;
                        dgGrid.Rows[i].Cells["fMachinePrice"].Value = q.fMachinePrice;
                        dgGrid.Rows[i].Cells["fSumPrice"].Value = q.fSumPrice;
                        dgGrid.Rows[i].Cells["fTxt"].Value = q.fTxt;
                        i++;
                    }
                    
                }

            }
            catch
            {
            }
        }

        //转义SQL字符串中的单引号
        private static string SqlStr(object value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. a'b
            // becomes a''b; null becomes an empty string. Dates, amounts and time stamps in this
            // class are concatenated as their string form without passing through here.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        #region 按钮

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving focus to the button ends any open cell or input edit, so the values read
                // below include the user's last change.
                btnSave.Focus();

                List<string> sqlArr = new List<string>();
                string strSQL = "";
                string SQL_GRID = "";
                // A project must have been picked through the lookup dialog; the text box is
                // read-only, so it stays empty until txtProjectName_ButtonCustomClick fills it.
                if (txtProjectName.Text.Equals(""))
                {
                    tMessage.MsgTip(txtProjectName, "请选择工程名称");
                    txtProjectName.Focus();
                    return;
                }

                // The grid's last row is treated as the new-row placeholder, so a count of 1 means
                // no entered rows. The save loop below skips that last row for the same reason.
                if (dgGrid == null || dgGrid.Rows.Count <= 1)
                {
                    tMessage.MsgTip(dgGrid, "请输入分包项目。");
                    this.dgGrid.Focus();
                    return;
                }
                
                // Type decides how the header is written: "add" inserts a new record at once,
                // "edit" queues an UPDATE, and any other value writes no header but still rewrites
                // the item rows.
                if (Type.Equals("add"))
                {

                    if (txtfFenBaoPrice.Value == 0)
                    {
                        txtfFenBaoPrice.Value = 0;
                    }
                    if (fReadyPay.Value == 0)
                    {
                        fReadyPay.Value = 0;
                    }
                    if (fNotPay.Value == 0)
                    {
                        fNotPay.Value = 0;
                    }
                    // A new GUID becomes the header key and is stored in Values, so the item
                    // inserts below and the fallback UPDATE refer to this same record.
                    string prjGuid = BELVATRA.Common.Utils.getGUID();
                    Values = prjGuid;

                    // The header INSERT runs at once, outside the transaction used for the items.
                    // It records the current user as writer, fIsUpdate '1' and fSyncRecordStatus
                    // 1, and takes fPrjID from the hidden fProjectID box.
                    strSQL = "INSERT INTO [tblPrjFenBaoList]\r\n           ([fFenBaoID]\r\n           ,[fPrjID]\r\n           ,[fPrjName]\r\n           ,[fPactNb]\r\n           ,[fFenBaoDate]\r\n           ,[fFenBaoName]\r\n           ,[fShiGType]\r\n           ,[fFenBaoType]\r\n           ,[fOpenToDay]\r\n           ,[fOverToDay]\r\n           ,[fPlanOpenDate]\r\n           ,[fPlanOverDate]\r\n           ,[fInfactOpenDate]\r\n           ,[fInfactOverDate]\r\n           ,[fFenBaoPrice]\r\n           ,[fReadyPay]\r\n           ,[fNotPay]\r\n           ,[fResponsName]\r\n           ,[fTxt]\r\n           ,[fYanShouResult]\r\n           ,[fWriteUserID]\r\n           ,[fWriteUserName]\r\n           ,[fWriteTime]\r\n           ,fIsUpdate\r\n           ,[fSyncLastModifyDate]\r\n           ,[fSyncRecordStatus])\r\n             VALUES('" + SqlStr(prjGuid) + "','" + SqlStr(fProjectID.Text) + "','" + SqlStr(txtProjectName.Text.Trim()) + "','" + SqlStr(txtfPactNb.Text.Trim()) + "','" + fFenBaoDate.Value + "','" + SqlStr(txtfFenBaoName.Text.Trim()) + "',"
                             + @"'" + SqlStr(cmbfShiGType.Text.Trim()) + "' ,'" + SqlStr(cmbfFenBaoType.Text.Trim()) + "','" + SqlStr(txtfOpenToDay.Text.Trim()) + "','" + SqlStr(txtfOverToDay.Text.Trim()) + "'," 
                             + @"'" + fPlanOpenDate.Value + "' ,'" + fPlanOverDate.Value + "','" + fInfactOpenDate.Value + "','" + fInfactOverDate.Value + "'," 
                             + @"'" + Convert.ToDecimal(txtfFenBaoPrice.Value.ToString()) + "' ,'" + Convert.ToDecimal(fReadyPay.Value.ToString()) + "','" + fNotPay.Value.ToString() + "'," 
                             + @"'" + SqlStr(cmbfResponsName.Text.Trim()) + "' ,'" + SqlStr(txtfTxt.Text.Trim()) + "','" + SqlStr(txtfYanShouResult.Text.Trim()) + "'," 
                             + @"'" + SqlStr(BLL.loginInfo.loginUserInfo.fUserID) + "' ,'" + SqlStr(BLL.loginInfo.loginUserInfo.fUserName) + "','" + BELVATRA.Common.Utils.GetDateTime_dt()+"','1','"
                             + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";
                    if (strSQL.Length > 0)
                    {
                        try
                        {
                            BLL.tdb.dbSQLRemote.ExecuteSql(strSQL);
                        }
                        catch
                        {                
                            // If the INSERT throws, the same values are written as an UPDATE on
                            // fFenBaoID = Values, and then the original exception is rethrown, so
                            // the outer catch shows the failure message and the item rows are not
                            // saved on this attempt.
                            strSQL = "UPDATE [tblPrjFenBaoList]\r\n                            SET \r\n                           [fPrjID]='" + SqlStr(fProjectID.Text.Trim())
                                + @"',[fPrjName]='" + SqlStr(txtProjectName.Text.Trim()) + "',[fPactNb] ='" + SqlStr(txtfPactNb.Text.Trim()) + "',[fFenBaoDate] ='" + fFenBaoDate.Value
                                + @"',[fFenBaoName] ='" + SqlStr(txtfFenBaoName.Text.Trim()) + "',[fShiGType] ='" + SqlStr(cmbfShiGType.Text.Trim()) + "',[fFenBaoType] ='" + SqlStr(cmbfFenBaoType.Text.Trim())
                                + @"',[fOpenToDay] ='" + SqlStr(txtfOpenToDay.Text.Trim()) + "',[fOverToDay] ='" + SqlStr(txtfOverToDay.Text.Trim()) + "',[fPlanOpenDate] ='" + fPlanOpenDate.Value 
                                + @"',[fPlanOverDate] ='" + fPlanOverDate.Value + "',[fInfactOpenDate] ='" + fInfactOpenDate.Value + "',[fInfactOverDate] ='" + fInfactOverDate.Value 
                                + @"',[fFenBaoPrice] ='" + txtfFenBaoPrice.Value.ToString() + "',[fReadyPay] ='" +  fReadyPay.Value.ToString() + "',[fNotPay] ='" + fNotPay.Value.ToString()
                                + @"',[fResponsName] ='" + SqlStr(cmbfResponsName.Text.Trim()) + "',[fTxt] ='" + SqlStr(txtfTxt.Text.Trim()) + "',[fYanShouResult] ='" + SqlStr(txtfYanShouResult.Text.Trim())
                                + @"',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' " 
                                 + "WHERE fFenBaoID='" + SqlStr(Values) + "'";
                            if (strSQL.Length > 0)
                            {
                                BLL.tdb.dbSQLRemote.ExecuteSql(strSQL);
                            }
                            throw;
                        }
                        
                    }
                }
                else if (Type.Equals("edit"))
                {
                    // Edit mode only queues the header UPDATE; it runs inside the same transaction
                    // as the item changes below, keyed by the fFenBaoID passed in through Values.
                    strSQL = "UPDATE [tblPrjFenBaoList]\r\n                            SET \r\n                                               [fPrjID]='" + SqlStr(fProjectID.Text.Trim())
                                + @"',[fPrjName]='" + SqlStr(txtProjectName.Text.Trim()) + "',[fPactNb] ='" + SqlStr(txtfPactNb.Text.Trim()) + "',[fFenBaoDate] ='" + fFenBaoDate.Value
                                + @"',[fFenBaoName] ='" + SqlStr(txtfFenBaoName.Text.Trim()) + "',[fShiGType] ='" + SqlStr(cmbfShiGType.Text.Trim()) + "',[fFenBaoType] ='" + SqlStr(cmbfFenBaoType.Text.Trim())
                                + @"',[fOpenToDay] ='" + SqlStr(txtfOpenToDay.Text.Trim()) + "',[fOverToDay] ='" + SqlStr(txtfOverToDay.Text.Trim()) + "',[fPlanOpenDate] ='" + fPlanOpenDate.Value
                                + @"',[fPlanOverDate] ='" + fPlanOverDate.Value + "',[fInfactOpenDate] ='" + fInfactOpenDate.Value + "',[fInfactOverDate] ='" + fInfactOverDate.Value
                                + @"',[fFenBaoPrice] ='" + txtfFenBaoPrice.Value.ToString() + "',[fReadyPay] ='" + fReadyPay.Value.ToString() + "',[fNotPay] ='" + fNotPay.Value.ToString()
                                + @"',[fResponsName] ='" + SqlStr(cmbfResponsName.Text.Trim()) + "',[fTxt] ='" + SqlStr(txtfTxt.Text.Trim()) + "',[fYanShouResult] ='" + SqlStr(txtfYanShouResult.Text.Trim())
                                + @"',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' "
                                + "WHERE fFenBaoID='" + SqlStr(Values) + "'";
                    sqlArr.Add(strSQL);
                }

                try
                {
                    //子表数据更新前先 全部设置为-1
                    strSQL = "update [tblPrjFenBaoInfo] set fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fFenBaoID='" + SqlStr(Values) + "'";
                    if (strSQL.Length > 0)
                    {
                        
                        // This status update is queued in both modes and always precedes the
                        // inserts in sqlArr, so the previously saved rows of this record end with
                        // status -1 and only the rows inserted below carry status 1.
                        sqlArr.Add(strSQL);
                        
                    }
                }
                catch { }


                if (dgGrid != null && dgGrid.Rows != null)
                {
                    // Stops one short of Rows.Count to skip the placeholder row.
                    for (int i = 0; i < dgGrid.Rows.Count - 1; i++)
                    {
                        if (dgGrid.Rows[i].Cells["fItemName"].Value != null)
                        {
                            // Missing text cells are set to "-" and missing numbers to 0 directly
                            // in the grid, so the user sees these defaults after saving, and every
                            // SqlStr call below receives a non-null value.
                            if (dgGrid.Rows[i].Cells["fPrjName"].Value == null)
                            {
                                dgGrid.Rows[i].Cells["fPrjName"].Value = "-";
                            }
                            if(dgGrid.Rows[i].Cells["fSpec"].Value==null)
                            {
                                dgGrid.Rows[i].Cells["fSpec"].Value="-";
                            }
                            if(dgGrid.Rows[i].Cells["fType"].Value==null)
                            {
                                dgGrid.Rows[i].Cells["fType"].Value="-";
                            }
                            if(dgGrid.Rows[i].Cells["fUnit"].Value==null)
                            {
                                dgGrid.Rows[i].Cells["fUnit"].Value="-";
                            }
                            if(dgGrid.Rows[i].Cells["fNumber"].Value==null)
                            {
                                dgGrid.Rows[i].Cells["fNumber"].Value=0;
                            }
                            if(dgGrid.Rows[i].Cells["fPersonPrice"].Value==null)
                            {
                                dgGrid.Rows[i].Cells["fPersonPrice"].Value=0;
                            }
                            if(dgGrid.Rows[i].Cells["fPrimaryPrice"].Value==null)
                            {
                                dgGrid.Rows[i].Cells["fPrimaryPrice"].Value=0;
                            }
                            if(dgGrid.Rows[i].Cells["fFucaiPrice"].Value==null)
                            {
                                dgGrid.Rows[i].Cells["fFucaiPrice"].Value=0;
                            }
                            if(dgGrid.Rows[i].Cells["fWastePrice"].Value==null)
                            {
                                dgGrid.Rows[i].Cells["fWastePrice"].Value=0;
                            }
                            if(dgGrid.Rows[i].Cells["fMachinePrice"].Value==null)
                            {
                                dgGrid.Rows[i].Cells["fMachinePrice"].Value=0;
                            }
                            if(dgGrid.Rows[i].Cells["fSumPrice"].Value==null)
                            {
                                dgGrid.Rows[i].Cells["fSumPrice"].Value=0;
                            }
                            if(dgGrid.Rows[i].Cells["fTxt"].Value==null)
                            {
                                dgGrid.Rows[i].Cells["fTxt"].Value="-";
                            }



                            // Each row is inserted as a new record with its own GUID under the
                            // header key Values; fFenBaoType is copied from the header combo into
                            // every row, and numbers are written as quoted text.
                            SQL_GRID = " INSERT INTO [tblPrjFenBaoInfo]\r\n           ([fFenBaoInfoID]\r\n           ,[fFenBaoID]\r\n           ,[fItemName]\r\n        \r\n           ,[fPrjName]\r\n           ,[fSpec]\r\n           ,[fType]\r\n           ,[fUnit]"
                                + "\r\n           ,[fNumber]\r\n           ,[fPersonPrice]\r\n           ,[fPrimaryPrice]\r\n           ,[fFucaiPrice]\r\n           ,[fWastePrice]\r\n           ,[fMachinePrice]\r\n           ,fSumPrice\r\n           ,[fTxt]"
                                + "\r\n           ,[fWriteUserID]\r\n           ,[fWriteUserName]\r\n           ,[fWriteTime]\r\n           ,[fIsUpdate]\r\n           ,[fFenBaoType]\r\n           ,[fSyncLastModifyDate]\r\n           ,[fSyncRecordStatus])\r\n           VALUES('"
                                + BELVATRA.Common.Utils.getGUID() + "','" + SqlStr(Values) + "','" + SqlStr(dgGrid.Rows[i].Cells["fItemName"].Value) + "','" + SqlStr(dgGrid.Rows[i].Cells["fPrjName"].Value)
                                + "','" + SqlStr(dgGrid.Rows[i].Cells["fSpec"].Value) + "','" + SqlStr(dgGrid.Rows[i].Cells["fType"].Value) + "','" + SqlStr(dgGrid.Rows[i].Cells["fUnit"].Value)
                                + "','" + SqlStr(dgGrid.Rows[i].Cells["fNumber"].Value) + "','" + SqlStr(dgGrid.Rows[i].Cells["fPersonPrice"].Value) + "','" + SqlStr(dgGrid.Rows[i].Cells["fPrimaryPrice"].Value)
                                + "','" + SqlStr(dgGrid.Rows[i].Cells["fFucaiPrice"].Value) + "','" + SqlStr(dgGrid.Rows[i].Cells["fWastePrice"].Value) + "','" + SqlStr(dgGrid.Rows[i].Cells["fMachinePrice"].Value)
                                + "','" + SqlStr(dgGrid.Rows[i].Cells["fSumPrice"].Value) + "','" + SqlStr(dgGrid.Rows[i].Cells["fTxt"].Value)
                                + "','" + SqlStr(BLL.loginInfo.loginUserInfo.fUserID) + "','" + SqlStr(BLL.loginInfo.loginUserInfo.fUserName) + "','" + BELVATRA.Common.Utils.GetDateTime_dt() + "','1','" + SqlStr(cmbfFenBaoType.Text.Trim())
                                + "','" + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";

                            // Only rows with a non-empty fItemName are saved. In add mode sqlArr
                            // holds these item inserts besides the status update above, which
                            // matches no rows for a new record.
                            sqlArr.Add(SQL_GRID);

                        }
                    }
                }




                if (sqlArr.Count > 0)
                {
                    // The header UPDATE (edit mode), the status update of the old items and all
                    // item INSERTs run as one batch. The
                    // form closes only when the batch reports more than 0 affected rows.
                    if (BLL.tdb.dbSQLRemote.ExecuteSqlTran(sqlArr) > 0)
                    {
                        tMessage.ShowMsg("保存成功");
                        this.Close();

                    }
                    else
                    {
                        // The form stays open with the entered data.
                        tMessage.ShowMsg_Exclamation("保存失败");

                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("保存失败，检查数据是否正确");
                    return;
                }
            }
            catch
            {
                // Any exception, including the rethrown INSERT failure, ends here with a generic
                // message; statements already executed are not undone by this handler.
                tMessage.ShowMsg_Exclamation("保存失败，检查数据是否正确");
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

      

        #endregion

        private void dgGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Writes to cells below raise this event again; the flag makes those nested calls
                // skip all work.
                if (!blnGridEdit)
                {
                    blnGridEdit = true;
                    // The column and row come from the current cell rather than from e, so the
                    // changed cell is taken to be the current one.
                    string strADDFieldName = dgGrid.CurrentCell.OwningColumn.Name;
                    int index = dgGrid.CurrentCell.RowIndex;

                    // Only the quantity, the five price columns and the total itself trigger a
                    // recalculation; a value typed into fSumPrice is replaced by the computed one.
                    if (strADDFieldName.Equals("fNumber", StringComparison.CurrentCultureIgnoreCase)
                        || strADDFieldName.Equals("fPersonPrice", StringComparison.CurrentCultureIgnoreCase)
                        || strADDFieldName.Equals("fPrimaryPrice", StringComparison.CurrentCultureIgnoreCase)
                        || strADDFieldName.Equals("fFucaiPrice", StringComparison.CurrentCultureIgnoreCase)
                        || strADDFieldName.Equals("fWastePrice", StringComparison.CurrentCultureIgnoreCase)
                        || strADDFieldName.Equals("fMachinePrice", StringComparison.CurrentCultureIgnoreCase)
                        || strADDFieldName.Equals("fSumPrice", StringComparison.CurrentCultureIgnoreCase))
                    {

                        // Empty numeric cells become 0 so the parsing below does not fail on null.
                        if (dgGrid.Rows[index].Cells["fNumber"].Value == null)
                        {
                            dgGrid.Rows[index].Cells["fNumber"].Value = 0;
                        }
                        if (dgGrid.Rows[index].Cells["fPersonPrice"].Value == null)
                        {
                            dgGrid.Rows[index].Cells["fPersonPrice"].Value = 0;
                        }
                        if (dgGrid.Rows[index].Cells["fPrimaryPrice"].Value == null)
                        {
                            dgGrid.Rows[index].Cells["fPrimaryPrice"].Value = 0;
                        }
                        if (dgGrid.Rows[index].Cells["fFucaiPrice"].Value == null)
                        {
                            dgGrid.Rows[index].Cells["fFucaiPrice"].Value = 0;
                        }
                        if (dgGrid.Rows[index].Cells["fWastePrice"].Value == null)
                        {
                            dgGrid.Rows[index].Cells["fWastePrice"].Value = 0;
                        }
                        if (dgGrid.Rows[index].Cells["fMachinePrice"].Value == null)
                        {
                            dgGrid.Rows[index].Cells["fMachinePrice"].Value = 0;
                        }
                        if (dgGrid.Rows[index].Cells["fSumPrice"].Value == null)
                        {
                            dgGrid.Rows[index].Cells["fSumPrice"].Value = 0;
                        }
                        dgGrid.Rows[index].Cells["fSumPrice"].Value = 0;
                        // Example: fNumber 3 with prices 10, 20, 5, 1 and 4 gives 3 * 40 = 120.
                        // decimal.Parse uses the current culture, and a cell text that does not
                        // parse throws, leaving fSumPrice at the 0 set just above.
                        dgGrid.Rows[index].Cells["fSumPrice"].Value = decimal.Parse(dgGrid.Rows[index].Cells["fNumber"].Value.ToString()) *
                            (decimal.Parse(dgGrid.Rows[index].Cells["fPersonPrice"].Value.ToString()) +
                             decimal.Parse(dgGrid.Rows[index].Cells["fPrimaryPrice"].Value.ToString()) +
                             decimal.Parse(dgGrid.Rows[index].Cells["fFucaiPrice"].Value.ToString()) +
                             decimal.Parse(dgGrid.Rows[index].Cells["fWastePrice"].Value.ToString()) +
                             decimal.Parse(dgGrid.Rows[index].Cells["fMachinePrice"].Value.ToString()));



                    }
                    blnGridEdit = false;
                }


            }
            catch
            {
                // Resetting the guard here matters: otherwise one failed calculation would leave
                // the flag set and stop every later recalculation.
                blnGridEdit = false;
            }
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Button功能
        private void tToolBar161_OnDelButtonClick(object sender, EventArgs e)
        {   
            try
            {
                // Removes the row holding the current cell. With no current cell, or on the
                // new-row placeholder, the call throws and the exception is swallowed, so nothing
                // changes.
                int index = dgGrid.CurrentCell.RowIndex; 
                dgGrid.Rows.RemoveAt(index);
            }
            catch
            {
            }
        }

        private void txtProjectName_ButtonCustomClick(object sender, EventArgs e)
        {
            // Opens the project list modally, with CloseID "1" and strflage naming this form.
            frmProjectList MyPage = new frmProjectList();
            MyPage.CloseID = "1";
            MyPage.strflage = "frmFenBaoInfo";
            MyPage.Icon = this.Icon;
            MyPage.ShowDialog();
            // When modPrj is null the current selection is kept; otherwise the name is shown and
            // the id goes to the hidden fProjectID box that the header SQL stores as fPrjID.
            if (MyPage.modPrj!=null)
            {
                this.txtProjectName.Text = MyPage.modPrj.fPrjName;
                this.fProjectID.Text = MyPage.modPrj.fPrjID;
            }
        }

        private void tToolBar161_OnRefreshButtonClick(object sender, EventArgs e)
        {   
            try
            {
                // The button text serves as a progress note while the lookup lists load; it is
                // restored only if loading finishes without an exception.
                tToolBar161.btnRefreshText = "下拉列表加载中，请稍后...";
                // Rebuilds the columns with the lookup tables read at form load, so the lists
                // reflect the data as of opening the form, not as of this click.
                LoadView("1");//先加载下拉列表。 
                Quert_grid();
                tToolBar161.btnRefreshText = "加载列表中下拉列表内容";
            }
            catch
            { }


        }

        private void Quert_grid()
        {
        }
        #endregion

        private void cmbfResponsName_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Users are loaded on the first drop-down only; later openings reuse the items.
                if (cmbfResponsName.Items.Count < 1)
                {
                    cmbfResponsName.Items.Clear();
                    List<BELVATRA.Model.TWFUserInfo> lis = BLL.tdb.bllUserInfo.GetModelList("  1=1 order by fUserName ");

                    foreach (BELVATRA.Model.TWFUserInfo mod in lis)
                    {
                        DevComponents.DotNetBar.ComboBoxItem itm = new DevComponents.DotNetBar.ComboBoxItem();
                        // Each item keeps the user id in Name and the display name in Text; saving
                        // stores only the Text.
                        itm.Name = mod.fUserID;
                        itm.Text = mod.fUserName;
                        cmbfResponsName.Items.Add(itm);
                    }
                }
            }
            catch { }
        }

        private void cmbfFenBaoType_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Filled once from the list of type COST2406 through the shared loader.
                if (cmbfFenBaoType.Items.Count < 1)
                {
                    BLL.tUtils.LoadListCmb("COST2406", "", ref cmbfFenBaoType);
                }
            }
            catch
            { }
        }

        private void cmbfShiGType_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Filled once from the list of type 124, the same lazy pattern as the other
                // combos.
                if (cmbfShiGType.Items.Count < 1)
                {
                    BLL.tUtils.LoadListCmb("124", "", ref cmbfShiGType);
                }
            }
            catch { }
        }

    }
}
