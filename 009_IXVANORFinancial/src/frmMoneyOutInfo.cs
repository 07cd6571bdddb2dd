/*
 * A payment-voucher form: it edits one payment header and its per-contract detail rows, saves them
 * as SQL text, and moves the record through a named workflow. Callers set strWfOper, mType,
 * strCurrentStep and, for editing, modInfo before the form loads. LoadInit then sets which toolbar
 * buttons and inputs are usable, builds the grid columns and, in edit mode, fills the fields from
 * modInfo. Save writes header and detail rows, through the workflow on add or in one transaction
 * on edit. The remit action first posts a cash movement that changes the bank account balance,
 * then passes the workflow step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BELVATRA.Model;
using IXVANOR.BLL;
using BELVATRA.Common;

namespace IXVANOR.Financial
{
    public partial class frmMoneyOutInfo : Form
    {
        /// <summary>
        /// 单据名称
        /// </summary>
        public string sTitleName = "";
        /// <summary>
        /// 菜单编号
        /// </summary>
        public string MenuNb = "";
        /// <summary>
        /// 业务类型
        /// </summary>
        public string mType = "";
        /// <summary>
        /// 类型ID，业务类型
        /// </summary>
        public string TypeID = "";
        /// <summary>
        /// Statement list handed to TaskPass by the pass and remit actions; it is public, so a
        /// caller may fill it. The remit handler replaces it with a new empty list first, and the
        /// save handler builds its own local list instead.
        /// </summary>
        public List<string> sqllist = new List<string>();
        /// <summary>
        /// Passed as the flag argument when the fMoneyThis column is built in LoadGridStyle;
        /// nothing in this class assigns it, so it stays false.
        /// </summary>
        bool blnGrid = false;
        /// <summary>
        /// Re-entry guard for dgGrid_CellValueChanged. It is set while the total is being rebuilt,
        /// so a value change raised during that work is ignored.
        /// </summary>
        bool blnGridEdit = false;//事件触发用
        /// <summary>
        /// Set once MoneyOut has posted the cash movement in this form, so a later remit press
        /// only repeats the workflow step.
        /// </summary>
        bool blnMoneyOutDone = false;
        /// <summary>
        /// Workflow template name passed to every TaskAdd, TaskPass and TaskReturn call and to the
        /// step viewer, so all of them act on the same flow.
        /// </summary>
        string strWfName = "financial"; //单据的Wf模板名称

        /// <summary>
        /// 传入数据模型对象
        /// </summary>
        public tblMoneyOutList modInfo;

        /// <summary>
        /// Cash-movement record built fresh by each MoneyOut call. It keeps the last posted values
        /// after the call returns.
        /// </summary>
        public tblMoneyInOut modInOut;

        /// <summary>
        /// Chooses the toolbar and edit state in LoadInit: "add", "check", "remittance" or "sum".
        /// Any other value keeps the designer defaults.
        /// </summary>
        public string strWfOper = ""; //工作流的操作名称
        /// <summary>
        /// Step ID passed unchanged to TaskPass and TaskReturn, so it must match the record's
        /// current workflow step.
        /// </summary>
        public string strCurrentStep = ""; //当前步骤ID

        /// <summary>
        /// Only builds the controls. All data loading waits for the Load event, so the public
        /// fields can still be set after construction.
        /// </summary>
        public frmMoneyOutInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs after the caller has set the public fields and before the form is first shown.
        /// </summary>
        private void frmMoneyOutInfo_Load(object sender, EventArgs e)
        {
            LoadInit();
        }

        /// <summary>
        /// SQL 文本值转义
        /// </summary>
        private static string SqlText(object value)
        {
            // Escapes a value for use inside a single-quoted SQL literal by doubling each quote,
            // so a'b becomes a''b. A null value gives an empty string instead of throwing.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        #region 初始化加载

        /// <summary>
        /// 初始化加载
        /// </summary>
        private void LoadInit()
        {
            // Any exception in this method is swallowed, so a failure leaves the form partly set
            // up and shows no message.
            try
            {
                tUtils.LoadStyle_grid(ref dgGrid);
                dtDate.Text = Utils.GetDate();

                // A blank first entry with an empty Name is added before the real accounts. Save
                // and MoneyOut reject any item with an empty Name, so leaving this entry selected
                // forces the user to pick an account.
                cmbBankAccount.Items.Clear();
                DevComponents.DotNetBar.ComboBoxItem comboBoxItem = new DevComponents.DotNetBar.ComboBoxItem();
                comboBoxItem.Name = "";
                comboBoxItem.Text = "";
                cmbBankAccount.Items.Add(comboBoxItem);

                // Only accounts whose fState is '1' are offered. Each item keeps the account ID in
                // Name and the display name in Text, and later code reads both.
                List<tblBankAccount> lstAccount = tdb.bllBankAccount.GetModelList(" fState='1' ");
                foreach (tblBankAccount mod in lstAccount)
                {
                    comboBoxItem = new DevComponents.DotNetBar.ComboBoxItem();
                    comboBoxItem.Name = mod.fBankAccountID;
                    comboBoxItem.Text = mod.fBankAccountName;
                    cmbBankAccount.Items.Add(comboBoxItem);
                }

                // This switch only sets visibility and editability. It does not check whether the
                // user may do the action.
                switch (this.strWfOper)
                {
                    // New voucher: only Save and Exit are offered, so the workflow buttons stay
                    // hidden until the record exists.
                    case "add":
                        this.tToolBar161.btnSaveVisible = true;
                        this.tToolBar161.btnExitVisible = true;
                        this.tToolBar161.btnStorageOutVisible = false;
                        this.tToolBar161.btnReturnVisible = false;
                        this.tToolBar161.btnPassVisible = false;
                        break;
                    // Approval view: header fields, the detail toolbar, the grid and the amount
                    // are locked, and only Return and Pass act.
                    case "check":
                        this.tToolBar161.btnSaveVisible = false;
                        this.tToolBar161.btnExitVisible = true;
                        this.tToolBar161.btnStorageOutVisible = false;
                        this.tToolBar161.btnReturnVisible = true;
                        this.tToolBar161.btnPassVisible = true;

                        ////编辑属性
                        this.txtInvoiceNb.ReadOnly = true;
                        this.dtDate.Enabled = false;//日期
                        this.txtClientName.ButtonCustom.Visible = false;
                        this.txtFirst.ButtonCustom.Visible = false;
                        this.txtSecond.ButtonCustom.Visible = false;
                        this.cmbBankAccount.Enabled = false;
                        this.txtMero.ReadOnly = true;
                        this.tToolBar162.Enabled = false;
                        this.dgGrid.ReadOnly = true;
                        this.txtMoney.Enabled = false;

                        break;

                    // Payment step: same locks as approval, but the remit button replaces Pass, so
                    // the cash is posted as part of passing this step.
                    case "remittance":
                        this.tToolBar161.btnSaveVisible = false;
                        this.tToolBar161.btnExitVisible = true;
                        this.tToolBar161.btnStorageOutVisible = true;
                        this.tToolBar161.btnReturnVisible = true;
                        this.tToolBar161.btnPassVisible = false;

                        ////编辑属性
                        this.txtInvoiceNb.ReadOnly = true;
                        this.dtDate.Enabled = false;//日期
                        this.txtClientName.ButtonCustom.Visible = false;
                        this.txtFirst.ButtonCustom.Visible = false;
                        this.txtSecond.ButtonCustom.Visible = false;
                        this.cmbBankAccount.Enabled = false;
                        this.txtMero.ReadOnly = true;
                        this.tToolBar162.Enabled = false;
                        this.dgGrid.ReadOnly = true;
                        this.txtMoney.Enabled = false;
                        break;
                    // Read-only view: everything is locked and only Exit remains.
                    case "sum":
                        this.tToolBar161.btnSaveVisible = false;
                        this.tToolBar161.btnExitVisible = true;
                        this.tToolBar161.btnStorageOutVisible = false;
                        this.tToolBar161.btnReturnVisible = false;
                        this.tToolBar161.btnPassVisible = false;

                        ////编辑属性
                        this.txtInvoiceNb.ReadOnly = true;
                        this.dtDate.Enabled = false;//日期
                        this.txtClientName.ButtonCustom.Visible = false;
                        this.txtFirst.ButtonCustom.Visible = false;
                        this.txtSecond.ButtonCustom.Visible = false;
                        this.cmbBankAccount.Enabled = false;
                        this.txtMero.ReadOnly = true;
                        this.tToolBar162.Enabled = false;
                        this.dgGrid.ReadOnly = true;
                        this.txtMoney.Enabled = false;
                        break;
                    // Unknown values leave the designer settings, where Save, Pass, Return, remit
                    // and Query are all visible.
                    default:
                        break;

                }




                // The columns must exist before LoadData, which writes cells by column name and
                // would fail on a grid with no columns.
                LoadGridStyle();
                // Only "edit" loads existing data. An "add" form starts empty with today's date.
                if (this.mType.Equals("edit"))
                {
                    LoadData();
                }
            }
            catch { }
        }
        /// <summary>
        /// 加载数据到界面
        /// </summary>
        private void LoadData()
        {
            try
            {
                // A null modInfo leaves the form blank without a message.
                if (modInfo != null)
                {
                    ////基本信息
                    txtMoneyOutID.Text = modInfo.fMoneyOutID;
                    txtNb.Text = modInfo.fMoneyOutNb;
                    txtInvoiceNb.Text = modInfo.fInvoiceNb;
                    dtDate.Text = Utils.GetDate(modInfo.fDate);
                    txtClientID.Text = modInfo.fOfferID;
                    txtClientName.Text = modInfo.fOfferName;

                    txtJBUserName.Text = modInfo.fWriteUserName;
                    // The ID boxes are filled only when the subject lookup finds a record, so an
                    // ID that no longer resolves leaves both boxes empty.
                    tblList modlist = new tblList();
                    modlist = tdb.bllList.GetModel(modInfo.fFirstID);
                    if (modlist != null)
                    {
                        txtFirstID.Text = modInfo.fFirstID;
                        txtFirst.Text = modlist.fName;
                    }
                    modlist = new tblList();
                    modlist = tdb.bllList.GetModel(modInfo.fSecondID);
                    if (modlist != null)
                    {
                        txtSecondID.Text = modInfo.fSecondID;
                        txtSecond.Text = modlist.fName;
                    }
                    //收支账户
                    cmbBankAccount.Items.Clear();
                    // The account list is replaced by a single item holding the stored account.
                    // The loaded voucher therefore keeps its saved account, even in "add"-style
                    // editable states.
                    DevComponents.DotNetBar.ComboBoxItem comboBoxItem = new DevComponents.DotNetBar.ComboBoxItem();
                    comboBoxItem.Name = modInfo.fAccountID;
                    comboBoxItem.Text = modInfo.fAccountName;
                    cmbBankAccount.Items.Add(comboBoxItem);
                    // Selects the only item so that the save and MoneyOut checks find a non-empty
                    // Name.
                    cmbBankAccount.SelectedIndex = 0;
                    // The saved header total is shown as is; it is not recomputed from the detail
                    // rows on load.
                    txtMoney.Value = Utils.ObjToDouble(modInfo.fSumMoney, 0);
                    //备注说明
                    txtMero.Text = modInfo.fTxt;

                    //加载子数据
                    if (modInfo.fMoneyOutID != null && !modInfo.fMoneyOutID.Equals(""))
                    {
                        List<tblMoneyOutInfo> lst = new List<tblMoneyOutInfo>();
                        // Detail rows are fetched by the header ID; the ID is escaped before it
                        // goes into the filter.
                        lst = tdb.bllMoneyOutInfo.GetModelList(" fMoneyOutID='" + SqlText(modInfo.fMoneyOutID) + "'");
                        if (lst.Count > 0)
                        {
                            // All rows are added at once and then filled by index, so iRow stays
                            // in step with the list order.
                            dgGrid.Rows.Add(lst.Count);
                            int iRow = 0;
                            foreach (tblMoneyOutInfo item in lst)
                            {
                                dgGrid.Rows[iRow].Cells["ID"].Value = item.fID;
                                dgGrid.Rows[iRow].Cells["fPactID"].Value = item.fPactID;
                                // The hidden pact ID and number boxes are overwritten for each
                                // row, so after loading they hold the last row's contract.
                                // MoneyOut later reads that contract.
                                txtPactID.Text = item.fPactID;
                                tblPact modPact = new tblPact();
                                modPact = tdb.bllPact.GetModel(item.fPactID);
                                if (modPact != null)
                                {
                                    dgGrid.Rows[iRow].Cells["fPactName"].Value = modPact.fPactName;
                                    // The contract total and paid-so-far come from the current
                                    // contract record, not from values stored on the detail row.
                                    // Only fMoneyThis and the type come from the saved detail.
                                    dgGrid.Rows[iRow].Cells["fMoney"].Value = modPact.fMoney;
                                    dgGrid.Rows[iRow].Cells["fMoneyYF"].Value = modPact.fMoneyYS;
                                    dgGrid.Rows[iRow].Cells["fPactNb"].Value = modPact.fPactNb;
                                    txtPactNb.Text = modPact.fPactNb;
                                }
                                dgGrid.Rows[iRow].Cells["fTypeID"].Value = item.fType;
                                dgGrid.Rows[iRow].Cells["fType"].Value = item.fTypeName;
                                dgGrid.Rows[iRow].Cells["fDate"].Value = item.fDate;
                                dgGrid.Rows[iRow].Cells["fMoneyThis"].Value = item.fMoneyThis;
                                iRow = iRow + 1;
                            }
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// 初始化加载明细数据表格
        /// </summary>
        private void LoadGridStyle()
        {
            try
            {
                DataGridViewTextBoxColumn colID;
                DataGridViewTextBoxColumn colfPactID;
                DataGridViewTextBoxColumn colfPactNb;
                DataGridViewTextBoxColumn colfPactName;
                DataGridViewTextBoxColumn colfTypeID;
                DataGridViewTextBoxColumn colfType; ;
                DataGridViewTextBoxColumn colfDate;
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfMoney;
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfMoneyYF;
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colfMoneyThis;
		        DataGridViewTextBoxColumn colftxt;

		        // Column names are the keys used by LoadData, the save loop, the add and delete
		        // handlers and CellValueChanged. Renaming one breaks those lookups quietly,
		        // because most handlers swallow exceptions.
		        colID = tGrid.getDgCol_TextBox("ID", "ID", true, false);
                colfPactID = tGrid.getDgCol_TextBox("fPactID", "fPactID", true, false);
                colfPactNb = tGrid.getDgCol_TextBox("fPactNb", "合同编号", true);
                colfPactName = tGrid.getDgCol_TextBox("fPactName", "合同名称", true);
                colfTypeID = tGrid.getDgCol_TextBox("fTypeID", "fTypeID", true, false);
                colfType = tGrid.getDgCol_TextBox("fType", "合同类型", true);
                colfDate = tGrid.getDgCol_TextBox("fDate", "业务日期", true);
                colfMoney = tGrid.getDgCol_DoubleInput("fMoney", "合同总额", true);
                colfMoneyYF = tGrid.getDgCol_DoubleInput("fMoneyYF", "已付金额", true);
                colfMoneyThis = tGrid.getDgCol_DoubleInput("fMoneyThis", "本次付款金额", blnGrid);           
                colftxt = tGrid.getDgCol_TextBox("ftxt", "备注",false);
                

                // Clearing first means a repeat call rebuilds the columns instead of adding
                // duplicates; it also drops any rows already in the grid.
                dgGrid.Columns.Clear();
                dgGrid.Columns.AddRange(new DataGridViewColumn[] {
                    colID,
                    colfPactID,
                    colfPactNb,
                    colfPactName,
                    colfTypeID,
                    colfType,
                    colfDate,
                    colfMoney,
                    colfMoneyYF,
                    colfMoneyThis,
                    colftxt});
            }
            catch { }
        }
        #endregion

        #region 单据操作
        private void btnPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen file is turned into bytes on modInfo and shown again from those
                // bytes, so the preview matches the stored data.
                if (openFileDialogPhoto.ShowDialog() == DialogResult.OK)
                {
                    String sPath = openFileDialogPhoto.FileName;
                    // Creates an empty header when none exists yet, so a photo can be picked
                    // before the first save.
                    if (modInfo == null) { modInfo = new tblMoneyOutList(); }
                    modInfo.fPhoto = tUtils.PhotoToByte(sPath);
                    picPhoto.Image = tUtils.ByteToPhoto(modInfo.fPhoto);
                }
            }
            catch { }
        }

        private void btnViewPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing to preview until a photo has been chosen.
                if (picPhoto.Image == null)
                {
                    tMessage.MsgTip(picPhoto, "当前没有可预览图片。");
                    return;
                }
                IXVANOR.Print.frmShowPicture f = new IXVANOR.Print.frmShowPicture();
                f.Icon = this.Icon;
                if (f.LoadPhoto_Image(picPhoto.Image))
                {
                    f.ShowDialog();
                }
                else
                {
                    tMessage.MsgTip(picPhoto, "加载预览图片失败。");
                }
            }
            catch { }
        }

        private void txtPactName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {

                try
                {
                    // The selector is modal. After it closes, its model is read directly.
                    IXVANOR.Selected.frmSelectedOffer f = new IXVANOR.Selected.frmSelectedOffer();
                    f.Icon = this.Icon;
                    f.ShowDialog();

                    // If the selector returns no model, this line throws. The inner catch keeps
                    // the previous client values.
                    txtClientID.Text = f.model.fClientID;
                    txtClientName.Text = f.model.fClientName;
                }
                catch { }
            }
            catch { }

        }
        private void txtFirst_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                // One picker fills both subject levels: the chosen entry becomes the second level,
                // and its fTag_1 is looked up as the first level.
                frmFncBookList fm = new frmFncBookList();
                fm.MenuNb = "212";
                fm.Icon = this.Icon;
                fm.ColseID = "1";
                fm.ShowDialog();
                // If the picker returns no entry this throws before anything changes. If only the
                // parent lookup fails, the second level is already set while the first level keeps
                // its old value.
                txtSecond.Text = fm.modInfo.fName;
                txtSecondID.Text = fm.modInfo.fListID;
                tblList modList = new tblList();
                modList = tdb.bllList.GetModel(fm.modInfo.fTag_1);
                txtFirst.Text = modList.fName;
                txtFirstID.Text = modList.fListID;
            }
            catch { }
        }
        private void txtSecond_ButtonCustomClick(object sender, EventArgs e)
        {
            // Both subject boxes open the same picker because one choice sets both levels.
            this.txtFirst_ButtonCustomClick(null, null);
        }

        private void tToolBar161_OnSaveButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Moving focus off the grid first lets a cell still being edited commit its value
                // before the rows are read.
                this.tToolBar161.Focus();

                // Checks run in order (subject, account, date, then amount), and the first failure
                // stops the save with a tip on that control.
                if (txtFirst.Text.Trim().Length <= 0)
                {
                    txtFirst.Focus();
                    tMessage.MsgTip(txtFirst, "请选择科目。");
                    return;
                }

                // The matched item must have a non-empty Name, which is the account ID stored in
                // fAccountID.
                DevComponents.DotNetBar.ComboBoxItem comItem = tDotNetBar.CmbSelect(this.cmbBankAccount, "", this.cmbBankAccount.Text);
                if (comItem == null || comItem.Name.Trim().Length < 1)
                {
                    cmbBankAccount.Focus();
                    tMessage.MsgTip(cmbBankAccount, "请选择收支账户。");
                    return;
                }

                if (dtDate.Text.Trim().Length <= 0)
                {
                    dtDate.Focus();
                    tMessage.MsgTip(dtDate, "请输入时间。");
                    return;
                }


                // On add, a new bill number and a new GUID header are created here. On edit, the
                // existing modInfo from the caller is reused, so it must not be null.
                if (this.mType.Equals("add"))
                {
                    txtNb.Text = tdb.bllAutoNb.getBillNb_Subject(loginInfo.loginPart.fPartID);
                    txtJBUserName.Text = loginInfo.loginUserInfo.fUserName;
                    //实体构建
                    modInfo = new tblMoneyOutList();
                    modInfo.fMoneyOutID = Utils.getGUID();
                    modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    modInfo.fWriteTime = Utils.GetDateTime();
                    modInfo.fIsUpdate = "1";
                } 
                // The date is normalised through Utils.GetDate before it is written into either
                // statement.
                modInfo.fDate = Utils.GetDate(dtDate.Value.ToString());


                // The amount must be positive. With detail rows present, it is the sum of their
                // fMoneyThis values kept by the grid handlers.
                decimal money = new decimal(0);
                money = Utils.ObjToDecimal(txtMoney.Value, 0);
                if (money <= 0)
                {
                    dgGrid.Focus();
                    tMessage.MsgTip(dgGrid, "请输入本次付款金额。");
                    return;
                }
                // Local list, separate from the sqllist field; it holds every statement for this
                // save so they succeed or fail together.
                List<string> sqllist = new List<string>();
                string sql = "";
                if (this.mType.Equals("add"))
                {
                    // Header insert. fIsUpdate is '1' and the sync status is 1, and the header ID
                    // is the GUID made above.
                    sql = @"INSERT INTO [tblMoneyOutList]
                    ([fMoneyOutID]
                       ,[fMoneyOutNb]
                       ,[fDate]
                       ,[fPactID]
                       ,[fOfferID]
                       ,[fOfferName]
                       ,[fInvoiceNb]
                       ,[fSumMoney]
                       ,[fTxt]
                       ,[fWriteUserID]
                       ,[fWriteUserName]
                       ,[fWriteTime]
                       ,[fIsUpdate],fFirstID,fSecondID,fAccountID,fAccountName,fSyncLastModifyDate,fSyncRecordStatus)
                     VALUES('"
                                   + modInfo.fMoneyOutID + "','"
                                   + SqlText(txtNb.Text.Trim()) + "','"
                                   + modInfo.fDate + "','"
                                   + SqlText(txtPactID.Text.Trim()) + "','"
                                   + SqlText(txtClientID.Text.Trim()) + "','"
                                   + SqlText(txtClientName.Text.Trim()) + "','"
                                   + SqlText(txtInvoiceNb.Text.Trim()) + "','"
                                   + Utils.ObjToDecimal(txtMoney.Value, 0) + "','"
                                   + SqlText(txtMero.Text.Trim()) + "','"
                                   + SqlText(modInfo.fWriteUserID) + "','"
                                   + SqlText(modInfo.fWriteUserName) + "','"
                                   + modInfo.fWriteTime + "','1','" + SqlText(txtFirstID.Text) + "','" + SqlText(txtSecondID.Text) + "','" + SqlText(comItem.Name) + "','" + SqlText(comItem.Text) + "','" + Utils.GetDateTimeF() + "',1)";
                    sqllist.Add(sql);
                }
                else
                {
                    // Header update keyed on fMoneyOutID. The bill number, writer and creation
                    // time are left unchanged.
                    sql = @"UPDATE [dbo].[tblMoneyOutList]
                SET [fDate] ='" + modInfo.fDate + "',[fPactID] ='" + SqlText(txtPactID.Text.Trim())
                 + "',[fOfferID] ='" + SqlText(txtClientID.Text.Trim())
                  + "',[fOfferName] ='" + SqlText(txtClientName.Text.Trim())
                  + "',[fInvoiceNb] ='" + SqlText(txtInvoiceNb.Text.Trim())
                  + "',[fSumMoney] ='" + Utils.ObjToDecimal(txtMoney.Value, 0)
                  + "',[fTxt] ='" + SqlText(txtMero.Text.Trim()) + "'"
                + ",fFirstID='" + SqlText(txtFirstID.Text) + "',fSecondID='" + SqlText(txtSecondID.Text) + "'"
                 + ",fAccountID='" + SqlText(comItem.Name) + "'"
                 + ",fAccountName='" + SqlText(comItem.Text) + "'"
                 + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'" + " WHERE [fMoneyOutID]='" + SqlText(modInfo.fMoneyOutID) + "'";
                    sqllist.Add(sql);

                    // Marks every existing detail row for this header with sync status -1. The
                    // current grid rows are then inserted again below as new rows, so an edit
                    // replaces the detail set rather than updating rows in place.
                    string sql2 = "update [tblMoneyOutInfo] set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 WHERE fMoneyOutID='" + SqlText(modInfo.fMoneyOutID) + "'";
                    sqllist.Add(sql2);
                }
                string sql1 = "";
                // An empty grid stops the save with a message, so a voucher always has at least
                // one detail row.
                if (this.dgGrid != null && dgGrid.Rows != null && dgGrid.Rows.Count > 0)
                {
                    for (int i = 0; i < this.dgGrid.Rows.Count; i++)
                    {
                        // Rows without a contract ID are skipped and not saved.
                        if (this.dgGrid.Rows[i].Cells["fPactID"].Value != null
                            && this.dgGrid.Rows[i].Cells["fPactID"].Value.ToString().Trim().Length > 0)
                        {
                            decimal mMoney = new decimal(0);
                            decimal mMoneyYF = new decimal(0);
                            decimal mMoneyThis = new decimal(0);
                            // Empty money cells are written back as 0 in the grid and saved as 0,
                            // so a later save sees the same numbers.
                            if (this.dgGrid.Rows[i].Cells["fMoney"].Value == null)
                            { this.dgGrid.Rows[i].Cells["fMoney"].Value = 0; }
                            else
                            {
                                mMoney = Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fMoney"].Value, 0);
                            }
                            if (this.dgGrid.Rows[i].Cells["fMoneyYF"].Value == null)
                            { this.dgGrid.Rows[i].Cells["fMoneyYF"].Value = 0; }
                            else
                            {
                                mMoneyYF = Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fMoneyYF"].Value, 0);
                            }
                            if (this.dgGrid.Rows[i].Cells["fMoneyThis"].Value == null)
                            { this.dgGrid.Rows[i].Cells["fMoneyThis"].Value = 0; }
                            else
                            {
                                mMoneyThis = Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fMoneyThis"].Value, 0);
                            }
                            // A missing note becomes a single space before it is inserted.
                            if (this.dgGrid.Rows[i].Cells["ftxt"].Value == null)
                            { this.dgGrid.Rows[i].Cells["ftxt"].Value = " "; }
                            // Each detail row gets a new GUID as fID, linked to the header by
                            // fMoneyOutID. The contract total and paid amount are saved with it.
                            sql1 = @"INSERT INTO  [tblMoneyOutInfo]
                                       ([fID]
                                       ,[fMoneyOutID]
                                       ,[fPactID]
                                       ,[fType]
                                       ,[fTypeName]
                                       ,[fDate]
                                       ,[fMoneyYF]
                                       ,[fMoneyThis]
                                       ,[fMoney]
                                       ,[ftxt] 
                                       ,[fIsUpdate]
                                       ,[fSyncLastModifyDate] 
                                       ,[fSyncRecordStatus])
                                         VALUES('" + Utils.getGUID() + "','" + SqlText(modInfo.fMoneyOutID) + "','" + SqlText(this.dgGrid.Rows[i].Cells["fPactID"].Value) + "','" + SqlText(this.dgGrid.Rows[i].Cells["fTypeID"].Value)
                                  + "','" + SqlText(this.dgGrid.Rows[i].Cells["fType"].Value) + "','" + SqlText(this.dgGrid.Rows[i].Cells["fDate"].Value)
                                  + "','" + mMoneyYF + "','" + mMoneyThis + "','" + mMoney + "','" + SqlText(this.dgGrid.Rows[i].Cells["ftxt"].Value) + "','1','" + Utils.GetDateTimeF() + "',1)";
                            sqllist.Add(sql1);
                        }
                    }
                }
                else
                {
                    // Reached when the grid has no rows at all. Nothing is written.
                    tMessage.ShowMsg_Exclamation("请添加明细信息。");
                    return;

                }

                if (sqllist.Count > 0)
                {
                    string msg = "";
                    // A new voucher goes through TaskAdd, which takes the statement list together
                    // with the new workflow task. An edit runs the list as one transaction.
                    if (this.mType.Equals("add"))    //添加一单据
                    {
                        // On success the user may submit at once. TaskPass is then called at the
                        // "制单" step with no extra statements.
                        if (tdb.bllWF.TaskAdd(strWfName, modInfo.fMoneyOutID, loginInfo.loginUserInfo, sqllist, ref msg))
                        {
                            if (tMessage.ShowMsg_Question("保存成功，是否提交？") == DialogResult.Yes)
                            {//提交单据

                                // Passing uses strCurrentStep from the caller. The form closes
                                // whether or not the pass succeeds.
                                if (tdb.bllWF.TaskPass(strWfName, modInfo.fMoneyOutID, strCurrentStep, "制单", loginInfo.loginUserInfo, null, ref msg))
                                {
                                    tMessage.ShowMsg("已提交。");
                                    this.Close();
                                }
                                else
                                {
                                    tMessage.ShowMsg_Exclamation(msg);
                                }

                                this.Close();

                            }
                            else
                            {
                                this.Close();
                            }

                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation(msg);
                        }
                    }
                    else
                    {
                        // A result above zero counts as success. On failure msg is still empty, so
                        // the warning shows no text.
                        if (tdb.dbSQLRemote.ExecuteSqlTran(sqllist) > 0)
                        {

                            // As on add, the user may submit at once. The form then closes on both
                            // answers.
                            if (tMessage.ShowMsg_Question("修改成功，是否提交？") == DialogResult.Yes)
                            {
                                if (tdb.bllWF.TaskPass(strWfName, modInfo.fMoneyOutID, strCurrentStep, "制单", loginInfo.loginUserInfo, null, ref msg))
                                {
                                    tMessage.ShowMsg("已提交。");
                                    this.Close();
                                }
                                else
                                {
                                    tMessage.ShowMsg_Exclamation(msg);
                                }

                            }
                            this.Close();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation(msg);
                        }
                    }
                }

            }
            catch { }
        }
        #endregion

        #region 详细操作(在表格里)
        private void tToolBar162_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {

                this.tToolBar162.Focus();

                // Contracts are picked after a counterparty has been chosen.
                if (this.txtClientName.Text.Trim().Length <= 0)
                {
                    txtClientName.Focus();
                    tMessage.MsgTip(txtClientName, "请先选择对方单位。");
                    return;
                }
                // Multi-select picker. After it closes, modelList holds the chosen contracts or is
                // null when nothing was taken.
                IXVANOR.Selected.frmSelectedPact f = new IXVANOR.Selected.frmSelectedPact();
                f.blnSelectAll = true;
                f.Icon = this.Icon;
                f.ShowDialog();
                if (f.modelList != null)
                {
                    Boolean blnButt = false;
                    if (this.dgGrid != null && dgGrid.Rows != null)
                    {
                        blnButt = false;
                        foreach (BELVATRA.Model.tblPact item in f.modelList)
                        {
                            blnButt = false;
                            // Scans existing rows for the same contract ID. The per-row catch lets
                            // the scan run through the last index without stopping the whole
                            // handler.
                            for (int j = 0; j <= dgGrid.Rows.Count; j++)
                            {
                                try
                                {
                                    //如果选择的合同已经存在列表中那么就不添加列表
                                    if (this.dgGrid.Rows[j].Cells["fPactID"].Value != null
                                         && this.dgGrid.Rows[j].Cells["fPactID"].Value.ToString().Trim().Equals(item.fPactID))
                                    {
                                        blnButt = true;
                                        break;
                                    }
                                }
                                catch { }
                            }
                            // Each chosen contract is added at most once; one that is already
                            // listed is skipped silently.
                            if (!blnButt)
                            {
                                //ADD Row
                                dgGrid.Rows.Add();
                                int iRow = dgGrid.Rows.Count - 1;
                                // The row ID is a fresh GUID, but the save handler makes new GUIDs
                                // again, so this value is not stored.
                                this.dgGrid["ID", iRow].Value = Utils.getGUID();
                                txtPactID.Text = item.fPactID;
                                txtPactNb.Text = item.fPactNb;
                                this.dgGrid["fPactID", iRow].Value = item.fPactID;
                                this.dgGrid["fPactNb", iRow].Value = item.fPactNb;
                                this.dgGrid["fPactName", iRow].Value = item.fPactName;
                                this.dgGrid["fTypeID", iRow].Value = item.fPactTypeID;
                                tblPactType modPactType = new tblPactType();
                                // The type name comes from the contract type record. If the lookup
                                // fails, the type cell stays empty while fTypeID is still set.
                                modPactType = tdb.bllPactType.GetModel(item.fPactTypeID);
                                if (modPactType != null)
                                {
                                    this.dgGrid["fType", iRow].Value = modPactType.fPactTypeName;
                                }
                                this.dgGrid["fDate", iRow].Value = item.fDate;
                                this.dgGrid["fMoney", iRow].Value = item.fMoney;
                                this.dgGrid["fMoneyYF", iRow].Value = item.fMoneyYS;
                                dgGrid.Update();

                                // When the first row arrives the manual amount is cleared, because
                                // from then on the total comes from the rows' fMoneyThis values.
                                if (this.dgGrid != null && dgGrid.RowCount == 1)
                                {
                                    this.txtMoney.Value = 0;
                                }
                            }

                        }
                    }
                }
                //只要表格中有数据，那么就不能更改金额
                if (this.dgGrid != null && this.dgGrid.RowCount > 0)
                {
                    // Any row in the grid locks the amount box, so the total can only change
                    // through the detail cells. An empty grid unlocks it for manual entry.
                    this.txtMoney.Enabled = false;
                }
                else
                {
                    this.txtMoney.Enabled = true;
                }

            }
            catch { }
        }
        private void tToolBar162_OnDelButtonClick(object sender, EventArgs e)
        {
            try
            {
                decimal money = 0;
                // With no current cell, the message tells apart an empty grid from one where no
                // row is selected.
                if (this.dgGrid.CurrentCell == null)
                {
                    if (this.dgGrid.Rows.Count > 0) { tMessage.ShowMsg_Exclamation("请选择要删除的明细。"); }
                    else { tMessage.ShowMsg_Exclamation("当前没有明细信息。"); }
                    this.dgGrid.Focus();
                    return;
                }
                // The row to remove is taken from the current cell, so the user's selection
                // decides which detail goes.
                int iRow = dgGrid.CurrentCell.RowIndex;
                if (iRow >= 0)
                {
                    if (tMessage.ShowMsg_Question("确定要删除明细吗？") == DialogResult.Yes)
                    {
                        // Removal happens only after the user confirms; on "No" the grid and
                        // amount stay as they were.
                        dgGrid.Rows.RemoveAt(iRow);
                        //只要表格中没数据，就让选择明细数据能用
                        if (this.dgGrid.Rows.Count < 1)
                        {
                            this.txtClientName.Enabled = true;
                        }
                        // Both branches rebuild the total as the sum of fMoneyThis over the
                        // remaining rows; the first also tolerates a failing row. With rows of
                        // 100, 50 and 30, deleting the 50 row gives 130.
                        if (dgGrid.Rows.Count != 0)
                        {
                            if (iRow == 0)
                            {
                                money = 0;
                                for (int i = 0; i < dgGrid.Rows.Count; i++)
                                {
                                    try
                                    {
                                        if (this.dgGrid.Rows[i].Cells["fMoneyThis"].Value != null)
                                        {
                                            money = money + Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fMoneyThis"].Value, 0);
                                            this.txtMoney.Value = Utils.ObjToDouble(money, 0);
                                        }
                                    }
                                    catch { }
                                }

                            }
                            else
                            {
                                money = 0;
                                for (int i = 0; i <= dgGrid.Rows.Count - 1; i++)
                                {
                                    if (this.dgGrid.Rows[i].Cells["fMoneyThis"].Value != null)
                                    {
                                        money = money + Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fMoneyThis"].Value, 0);
                                        this.txtMoney.Value = Utils.ObjToDouble(money, 0);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The last row is gone, so the total drops to 0 and the amount box is
                            // unlocked below.
                            money = 0;
                            this.txtMoney.Value = Utils.ObjToDouble(money, 0);
                        }
                    }
                    
                }
                //只要表格中有数据，那么金额就不能输入
                if (this.dgGrid != null && this.dgGrid.RowCount > 0)
                {
                    // Same rule as after adding: rows present lock the amount, an empty grid
                    // unlocks it.
                    this.txtMoney.Enabled = false;
                }
                else
                {
                    this.txtMoney.Enabled = true;
                }
            }
            catch (Exception ex) { tMessage.ShowMsg_Exclamation("删除失败。" + ex.Message); }

        }
        #endregion
        #region 付款单

        private bool MoneyOut(ref string _msg)
        {
            bool blnExe = false;
            try
            {

                #region 异常捕捉
                // Returns false on each failed check. It never assigns _msg, so the caller's
                // warning after a false result is empty.
                if (this.dtDate.Text.Trim() == "")
                {
                    this.dtDate.Focus();
                    tMessage.MsgTip(dtDate, "请选择日期。");
                    return false;
                }
                #endregion
                // A new movement record is built on every call, filled first from the form and
                // then corrected from the database lookups below.
                modInOut = new tblMoneyInOut();
                modInOut.fDate = Utils.GetDate(dtDate.Value.ToString());

                // The first-level subject decides the direction. The contract comes from the
                // hidden pact box, which holds the last loaded or added row's contract.
                modInOut.fListID = txtFirstID.Text;
                modInOut.fListName = txtFirst.Text;
                modInOut.fBillID = txtPactID.Text;
                modInOut.fBillNb = txtPactNb.Text;
                modInOut.fClientID = txtClientID.Text;
                modInOut.fClientName = txtClientName.Text;
                modInOut.fInvoiceNb = txtInvoiceNb.Text;
                // Same account check as in save: an item with an empty Name means no account was
                // chosen.
                DevComponents.DotNetBar.ComboBoxItem comboBox = tDotNetBar.CmbSelect(this.cmbBankAccount, "", this.cmbBankAccount.Text);
                if (comboBox == null || comboBox.Name.Trim().Length < 1)
                {
                    this.cmbBankAccount.Focus();
                    tMessage.MsgTip(cmbBankAccount, "请选择收支账户。");
                    return false;
                }
                modInOut.fAccountID = comboBox.Name.Trim();
                modInOut.fAccountName = comboBox.Text.Trim();
                // A zero or negative amount stops the posting before any database work.
                if (this.txtMoney.Value <= 0)
                {
                    this.dgGrid.Focus();
                    tMessage.MsgTip(dgGrid, "请输入收支金额。");
                    return false;
                }
                // Both directions start at zero; only one of them is set below, according to the
                // subject.
                decimal money = Utils.ObjToDecimal(this.txtMoney.Value, 0);
                modInOut.fInMoney = new decimal(0);
                modInOut.fOutMoney = new decimal(0);
                modInOut.fJBUserName = txtJBUserName.Text;
                modInOut.fTxt = txtMero.Text;

                //如果款项ID存在则加载该款项的fListTypeNb和fListTypeName，以及修改收支账户和客户数据
                if (modInOut.fListID != null && modInOut.fListID.Trim().Length > 0)
                {
                    // If there is no subject ID, or its record is missing, nothing is posted and
                    // the method returns false without a message.
                    tblList modList = tdb.bllList.GetModel(modInOut.fListID);
                    if (modList != null)
                    {
                        modInOut.fListName = modList.fName;
                        tblListType modlistType = tdb.bllListType.GetModel(modList.fListTypeNb);
                        if (modlistType != null)
                        {
                            modInOut.fListTypeNb = modlistType.fListTypeNb;
                            modInOut.fListTypeName = modlistType.fListTypeName;
                        }
                        if (money > 0)
                        {
                            // A subject whose fTag is "1" books the amount as income; any other
                            // tag books it as outflow.
                            if (modList.fTag != null && modList.fTag.Equals("1"))
                            {
                                modInOut.fInMoney = money;
                            }
                            else
                            {
                                modInOut.fOutMoney = money;
                            }
                            //合同工作
                            tblPact modPact = null;
                            // When the contract is found, its number and client replace the values
                            // typed on the form.
                            if (modInOut.fBillID != null && modInOut.fBillID.Trim().Length > 0)
                            {
                                modPact = tdb.bllPact.GetModel(modInOut.fBillID);
                                if (modPact != null)
                                {
                                    modInOut.fBillNb = modPact.fPactNb;
                                    modInOut.fClientID = modPact.fClientID;
                                    modInOut.fClientName = modPact.fClientName;
                                }
                            }
                            //收支账户
                            tblBankAccount modAccount = tdb.bllBankAccount.GetModel(modInOut.fAccountID);
                            // Balance before is the account's current fMoney, and the balance
                            // after is begin + in - out. An outflow of 300 from 1000 leaves 700,
                            // which is then written back as the account's new fMoney.
                            if (modAccount != null)
                            {
                                modInOut.fAccountName = modAccount.fBankAccountName;

                                modInOut.fBeginMoney = modAccount.fMoney;
                                modInOut.fSinceMoney = modInOut.fBeginMoney + modInOut.fInMoney - modInOut.fOutMoney;

                                modAccount.fMoney = modInOut.fSinceMoney;

                                modInOut.fMInOutID = Utils.getGUID();
                                modInOut.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                                modInOut.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                                modInOut.fWriteTime = Utils.GetDateTime_dt();
                                modInOut.fMgrUserListID = "," + loginInfo.loginUserInfo.fUserID + ",";
                                //保存记录
                                modInOut.fMInOutID = Utils.getGUID();
                                modInOut.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                                modInOut.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                                modInOut.fWriteTime = Utils.GetDateTime_dt();
                                modInOut.fMgrUserListID = "," + loginInfo.loginUserInfo.fUserID + ",";
                                // The insert is confirmed by an Exists lookup on the new ID before
                                // the account and contract are updated. A failed insert therefore
                                // leaves the balance unchanged.
                                tdb.bllMoneyInOut.Add(modInOut);
                                if (tdb.bllMoneyInOut.Exists(modInOut.fMInOutID))
                                {
                                    //更新账户
                                    tdb.bllBankAccount.Update(modAccount);
                                    //更新业务合同款项
                                    if (modPact != null)
                                    {
                                        // Adds fInMoney to the contract's fMoneyYS. For an outflow
                                        // fInMoney is 0, so the stored value stays the same.
                                        modPact.fMoneyYS = modPact.fMoneyYS + modInOut.fInMoney;
                                        tdb.bllPact.Update(modPact);
                                    }
                                    tMessage.ShowMsg("添加成功。");
                                    blnExe = true;
                                }
                                else
                                {
                                    tMessage.ShowMsg_Exclamation("添加失败。");
                                    return false;
                                }


                            }
                            else
                            {

                                this.dgGrid.Focus();
                                tMessage.MsgTip(dgGrid, "请输入收支金额。");
                                return false;
                            }
                        }
                        else
                        {
                            this.dgGrid.Focus();
                            tMessage.MsgTip(dgGrid, "请输入收支金额。");
                            return false;
                        }
                    }
                }
            }
            catch
            {
                // Any exception during posting reports failure to the caller with an empty
                // message.
                blnExe = false;
            }
            return blnExe;
        }


        #endregion


        #region 工作流
        /// <summary>
        /// 审核不通过
        /// </summary>
        private void tToolBar162_OnReturnButtonClick(object sender, EventArgs e)
        {
            try
            {
                string msg = "";
                // Sends the task back from the current step with the remark "不同意" and no extra
                // statements.
                if (tdb.bllWF.TaskReturn(strWfName, modInfo.fMoneyOutID, strCurrentStep, "不同意", loginInfo.loginUserInfo, null, ref msg))
                {
                    tMessage.ShowMsg("退回成功。");
                    this.Close();

                }
                else
                {
                    tMessage.ShowMsg_Exclamation(msg);
                }

                // The form closes after a return attempt whether it succeeded or not; on failure
                // the warning is shown first.
                this.Close();
            }
            catch { }
        }
        /// <summary>
        /// 审核通过
        /// </summary>
        private void tToolBar162_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.tToolBar162.Focus();
                string msg = "";
                // Passes the current step with "同意" and the sqllist field, which stays empty
                // unless a caller filled it. The form stays open on failure.
                if (tdb.bllWF.TaskPass(strWfName, modInfo.fMoneyOutID, strCurrentStep, "同意", loginInfo.loginUserInfo, sqllist, ref msg))
                {
                    tMessage.ShowMsg("审核通过。");
                    this.Close();

                }
                else
                {
                    tMessage.ShowMsg_Exclamation(msg);
                }
            }
            catch { }
        }
        /// <summary>
        /// 出库操作(收付款)
        /// </summary>
        private void tToolBar161_OnStorageOutButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.tToolBar161.Focus();
                // The user must confirm before any money is posted.
                if (tMessage.ShowMsg_Question("确定汇款吗？") == DialogResult.Yes)
                {
                    string msg = "";
                    // The list is reset so this pass carries no statements left from an earlier
                    // call.
                    sqllist = new List<string>();
                    // Once a posting has succeeded in this form, a repeated press skips MoneyOut
                    // and only retries the workflow pass, so a failed pass does not post the cash
                    // twice.
                    if (blnMoneyOutDone || this.MoneyOut(ref msg))
                    {
                        blnMoneyOutDone = true;
                        // The cash movement is already stored at this point. If this pass fails,
                        // the flag set above keeps a retry from posting again.
                        if (tdb.bllWF.TaskPass(strWfName, modInfo.fMoneyOutID, strCurrentStep, "同意", loginInfo.loginUserInfo, sqllist, ref msg))
                        {
                            // The print step needs a saved header ID; a form without one closes
                            // without it.
                            if (txtMoneyOutID.Text.Length > 0)
                            {
                                IXVANOR.Print.rptDrarelin.frmPrintView frm = new IXVANOR.Print.rptDrarelin.frmPrintView();
                                // Loads the "Financial_Out" report, filtered to this voucher by
                                // its escaped ID.
                                frm.LoadReportData("Financial_Out", " and tblMoneyOutList.fMoneyOutID='" + SqlText(txtMoneyOutID.Text) + "'", false, true);
                                frm.Icon = this.Icon;

                            }
                            this.Close();

                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation(msg);
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation(msg);
                    }



                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation("退货失败。" + ex.Message); ;

            }
        }
        private void tToolBar161_OnExitButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 查看流程
        /// </summary>
        private void tToolBar161_OnQueryButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Shows the workflow history for this voucher's task, keyed by its ID under the
                // same template name.
                IXVANOR.BaseInfo.frmWFStepView f = new IXVANOR.BaseInfo.frmWFStepView();
                f.strTaskNb = modInfo.fMoneyOutID;
                f.strTitle = "出库审批流程：" + modInfo.fMoneyOutNb;
                f.strWFName = strWfName;
                f.ShowDialog();
            }
            catch
            {
                // When the viewer cannot open, for example with no modInfo loaded, the detail
                // toolbar's query button is disabled and a message is shown.
                this.tToolBar162.btnQueryEnabled = false;
                tMessage.ShowMsg_Exclamation("当前不能查看流程信息。");
            }
        }
        #endregion
        /// <summary>
        /// 表格一些辅助操作
        /// </summary>
        private void dgGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The guard is set while the total is rebuilt, so a grid change raised during this
                // work is not handled again.
                if (!blnGridEdit)
                {
                    decimal mTotalValue = new decimal(0);
                    blnGridEdit = true;

                    string sColKeyName = "";

                    // Works from the current cell, so a change that arrives with no current cell
                    // throws. The catch below then only clears the guard.
                    sColKeyName = dgGrid.CurrentCell.OwningColumn.Name;
                    int iRow = this.dgGrid.CurrentCell.RowIndex;

                    // The total is rebuilt only when the current row has a fMoneyThis value; an
                    // edit that leaves it empty keeps the old total.
                    if (this.dgGrid.Rows[iRow].Cells["fMoneyThis"].Value != null)
                    {
                        mTotalValue = new decimal(0);
                        // Sums fMoneyThis over all rows, with empty cells counting as 0, and shows
                        // the running sum rounded to 2 places; the last pass leaves the full
                        // total. Rows of 100.25 and 50.5 give 150.75.
                        for (int i = 0; i < this.dgGrid.Rows.Count; i++)
                        {
                            mTotalValue = mTotalValue + Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fMoneyThis"].Value, 0);
                            this.txtMoney.Value = tUtils.Round(Utils.ObjToDouble(mTotalValue, 0), 2);
                        }
                    }
                    // Cleared on the normal path here, and again in the catch, so an error cannot
                    // leave later recalculations blocked.
                    blnGridEdit = false;
                }
            }
            catch
            {
                // A failure, such as a missing current cell, only clears the guard; the shown
                // total keeps its previous value.
                blnGridEdit = false;
            }
        }
    }
}
