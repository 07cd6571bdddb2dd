/*
 * Records one "other charge" for a project: its header fields, optional detail lines in the grid,
 * and a matching outgoing money entry. The caller sets mType, and for edit or view also modCharge,
 * before showing the form. Load then builds the grid columns, fills the combo boxes, copies the
 * project and charge into the controls, and reads saved detail lines. Editing a price or quantity
 * cell recalculates the line subtotal and the grid total. Save checks the inputs, writes the
 * detail SQL in one batch, adds or updates the charge and money entry, and may refresh a payment
 * node. It then recalculates the chosen account's balance and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComboBoxItem = DevComponents.DotNetBar.ComboBoxItem;
using IXVANOR.BLL;
using BELVATRA.Common;
using BELVATRA.DBUtility;
using BELVATRA.Model;

namespace IXVANOR.Project
{
    public partial class frmPrjOtherCharge : DevComponents.DotNetBar.Office2007Form
    {
        public frmPrjOtherCharge()
        {
            InitializeComponent();
        }

        #region Property...
        /// <summary>
        /// The charge being shown or saved. Load_Data and the detail query read its fields in edit
        /// and view mode, so the caller must set it there. Save replaces it with a new instance in
        /// add and fktj mode, so nothing loaded into it carries over.
        /// </summary>
        public BELVATRA.Model.tblPrjOtherCharge modCharge;
        /// <summary>
        /// Project whose details fill the read-only project fields. It can come from the caller
        /// (Load copies it when fPrjID is non-empty), from Load_Data when _prjid is set, or from
        /// the project picker.
        /// </summary>
        public BELVATRA.Model.tblPrjInfo modfrj;
        /// <summary>
        /// Re-entry guard for dgData_CellValueChanged. That handler writes the fPrjPrice cell,
        /// which raises CellValueChanged again. While the flag is true, the nested call does
        /// nothing.
        /// </summary>
        private bool blnGridChanged;
        /// <summary>
        /// When non-empty, Load_Data loads the project with this ID and fills the project fields
        /// from it.
        /// </summary>
        public string _prjid = "";
        public string _typeid = "";
        private string m_khjk = "";
        private string m_gcfk = "";
        /// <summary>
        /// Form mode. The code checks for "add", "fktj", "edit" and "view". It decides which
        /// buttons show, which controls are locked, whether saved detail lines are read, and which
        /// save branch runs.
        /// </summary>
        public string mType = "";
        /// <summary>
        /// Passed unchanged to the project picker dialog in txtPrjName_ButtonCustomClick.
        /// </summary>
        public string M_PrjList = "";
        #endregion

        #region Task...
        /// <summary>
        /// The order matters. Columns must exist before detail values go into named cells. Combo
        /// items must exist before Load_Data selects among them. The modfrj block runs last, so a
        /// caller-supplied project overwrites the project, client and manager fields that Load_Data
        /// took from modCharge in edit mode.
        /// </summary>
        private void frmPrjOtherCharge_Load(object sender, EventArgs e)
        {
            // Any exception here is swallowed. A failure leaves the form partly filled and shows
            // no message.
            try
            {
                this.Load_dgData();
                this.Load_Init();
                this.Load_Data();
                //费用明细
                string strsql = "";
                // Saved detail lines are read in every mode except "add", which includes fktj,
                // edit and view. Rows are matched by project ID and by fFYID equal to the charge's
                // fID.
                if (mType != "add")
                {
                    // Only rows with fSyncRecordStatus >= 0 are read. Save marks removed lines -1,
                    // so they disappear here. The subtotal is computed in SQL; for example, fPrice
                    // 12.5 and fNum 4 give 50.
                    strsql = "select fGuid,fPrjID,fFYID,fName ,fUnit ,\r\n                        fPrice,fNum ,(fPrice*fNum) as 小计,\r\n                        fMemo  from tblPrjCostInfo where fSyncRecordStatus>=0  and fPrjID='"+SqlText(modCharge.fPrjID)+"' and fFYID='"+SqlText(modCharge.fID)+"' order by fSyncLastModifyDate ";
                    DataSet ds = tdb.dbSQLRemote.Query(strsql);
                    DataTable dt = ds.Tables[0];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Sizes the grid to the data rows plus the trailing new-row placeholder
                        // when adding rows is allowed. For example, 3 saved lines give RowCount 4.
                        dgData.RowCount = dt.Rows.Count + (dgData.AllowUserToAddRows ? 1 : 0);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Keeping the stored fGuid tells save to update this line instead of
                            // inserting a new one.
                            dgData["fGuid", i].Value = Utils.ObjToStr(dt.Rows[i]["fGuid"],"");
                            dgData["fPrjID", i].Value = Utils.ObjToStr(dt.Rows[i]["fPrjID"],"");
                            dgData["fFYID", i].Value = Utils.ObjToStr(dt.Rows[i]["fFYID"],"");
                           
                            dgData["fName", i].Value = Utils.ObjToStr(dt.Rows[i]["fName"],"");
                            dgData["fUnit", i].Value = Utils.ObjToStr(dt.Rows[i]["fUnit"], "");
                            dgData["fPrice", i].Value = Utils.ObjToDouble(dt.Rows[i]["fPrice"], 0);
                           
                            dgData["fNum", i].Value = Utils.ObjToDouble(dt.Rows[i]["fNum"], 0);
                            // The subtotal goes into fPrjPrice, the computed column that
                            // dgData_CellValueChanged also maintains.
                            dgData["fPrjPrice", i].Value = Utils.ObjToDouble(dt.Rows[i]["小计"], 0);
                            dgData["fMemo", i].Value =Utils.ObjToStr(dt.Rows[i]["fMemo"],"");
                        }
                    }
                }
                try
                {
                    // fktj mode locks the project and both type combos. It forces the payment type
                    // to the item named "0", the first real entry added in Load_Init, and sets the
                    // cost type text to a fixed value.
                    if (mType == "fktj")
                    {
                        txtPrjName.ReadOnly = true;
                        txtPrjName.ButtonCustom.Visible = false;
                        cmbCostTypeName.Enabled = false;
                        cmbType.Enabled = false;
                        ComboBoxItem item = new ComboBoxItem();
                        // If CmbSelect yields null, the next line throws. The inner catch then
                        // skips the modfrj copy below without a message.
                        item = tDotNetBar.CmbSelect(cmbType, "0", "");
                        cmbType.Text = item.Text;

                        cmbCostTypeName.Text = "水电实际发生";
                    }
                    // A project supplied by the caller wins over what Load_Data filled. The name
                    // falls back to the client name when the project name is empty.
                    if (modfrj != null && modfrj.fPrjID != "")
                    {
                        txtProjectID.Text = modfrj.fPrjID;
                        txtPrjName.Text = modfrj.fPrjName.Equals("") ? modfrj.fClientName : modfrj.fPrjName;
                        txtClientID.Text = modfrj.fClientID;
                        txtClientName.Text = modfrj.fClientName;
                        txtItemName.Text = modfrj.fItemMgrName;
                        txtItemID.Text = modfrj.fItemMgrID;
                        txtadd.Text = modfrj.fAdd;
                        
                    }
                }
                catch { }
            }
            catch { }
        }

        //加载 dgData 列...
        private void Load_dgData()
        {
            try
            {
                // The three hidden key columns come first. Save reads fGuid to choose between
                // INSERT and UPDATE. fPrjID and fFYID hold the link values loaded from
                // tblPrjCostInfo.
                DataGridViewTextBoxColumn colGUID = tGrid.getDgCol_TextBox("fGuid", "fGuid", true,false);
                DataGridViewTextBoxColumn colPrjID = tGrid.getDgCol_TextBox("fPrjID", "fPrjID", true, false);
                DataGridViewTextBoxColumn colfFYID = tGrid.getDgCol_TextBox("fFYID", "fFYID", true, false);
                DataGridViewTextBoxColumn col1 = tGrid.getDgCol_TextBox("fName", "名称", false, true, 55);
                DataGridViewTextBoxColumn col2 = tGrid.getDgCol_TextBox("fUnit", "单位", false, true, 110);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn col3 = tGrid.getDgCol_DoubleInput("fPrice", "单价", false, 55);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn col5 = tGrid.getDgCol_DoubleInput("fNum", "数量", false, 55);
                // fPrjPrice holds price times quantity. It is filled by the load query and by
                // dgData_CellValueChanged, not typed by the user.
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn col7 = tGrid.getDgCol_DoubleInput("fPrjPrice", "小计", true, 55);
                DataGridViewTextBoxColumn col8 = tGrid.getDgCol_TextBox("fMemo", "备注", false, true, 55);

                // Clearing first means a repeated call does not duplicate columns or keep stale
                // rows.
                dgData.Columns.Clear();
                dgData.Rows.Clear();
                // These column names are used as cell keys in Load, dgData_CellValueChanged and
                // btnSave_Click. Renaming one here breaks those lookups.
                dgData.Columns.AddRange(new DataGridViewColumn[] { colGUID,colPrjID,colfFYID,col1, col2,col3,col5,
                    col7, col8});
            }
            catch { }
        }

        //初始化...
        private void Load_Init()
        {
            try
            {
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);
                tUtils.LoadStyle_pan(ref panelEx3);
                tUtils.LoadStyle_grid(ref dgData);

                
                // A blank first item lets SelectedIndex 0 mean "no cost type". Save rejects a
                // blank cost type text.
                cmbCostTypeName.Items.Clear();
                ComboBoxItem it = new ComboBoxItem();
                it.Name = "";
                it.Text = "";
                cmbCostTypeName.Items.Add(it);
                // Each item's Name holds the list ID. Save stores it as fCostTypeID, and the
                // payment-node code checks it against "Charge_6" and "Charge_item_1".
                List<BELVATRA.Model.tblList> listModel = tdb.bllList.GetModelList(" fSyncRecordStatus>0 and fListTypeNb='Item_Charge'");
                foreach (BELVATRA.Model.tblList model in listModel)
                {
                    it = new ComboBoxItem();
                    it.Name = model.fListID;
                    it.Text = model.fName;
                    cmbCostTypeName.Items.Add(it);
                }
                cmbCostTypeName.SelectedIndex = 0;


                #region 款项类别
                // Payment type items are blank, "0" and "1", and save stores the chosen Name in
                // fType. SelectedIndex 1 picks the "0" item by default. The combo is hidden, so
                // this default stands unless fktj or edit mode changes it.
                ComboBoxItem items = new ComboBoxItem();
                items.Name = "";
                items.Text = "";
                cmbType.Items.Add(items);
                it = new ComboBoxItem();
                it.Name = "0";
                it.Text = "工程付款";
                cmbType.Items.Add(it);
                it = new ComboBoxItem();
                it.Name = "1";
                it.Text = "客户交款";
                cmbType.Items.Add(it);
                cmbType.SelectedIndex = 1;
                #endregion

                // View mode hides Save and Cancel and shows only the confirm button. The other
                // modes show Save and Cancel.
                if (mType == "view")
                {
                    btnExit.Visible = false;
                    btnQD.Visible = true;
                    btnSave.Visible = false;
                }
                else
                {
                    btnExit.Visible = true;
                    btnQD.Visible = false;
                    btnSave.Visible = true;
                }
                // Shows a document number from getNbFalse_Storage. In add mode save draws a number
                // with getNb_Storage and stores that as fSJH. In edit mode the stored fSJH
                // replaces this text in Load_Data.
                txtDJH.Text = tdb.bllAutoNb.getNbFalse_Storage("NO:", loginInfo.loginPart.fPartID);

                // Items from the two lists are labelled as bank accounts and cash accounts
                // respectively. Each item's Name is the row's ID. Save passes that Name to
                // bllBankAccount.GetModel, and edit mode matches it against fSpare1.
                System.Data.DataTable tb7 = tdb.bllBankAccountMgr.getBankAccountGridList("07","");
                System.Data.DataTable tb9 = tdb.bllBankAccountMgr.getBankAccountGridList("09","");
                if (tb7 != null && tb7.Rows.Count > 0)
                {
                    for (int i = 0; i < tb7.Rows.Count; i++)
                    {
                        it = new ComboBoxItem();
                        it.Name = tb7.Rows[i]["ID"].ToString();
                        it.Text = "银行账户 --> " + tb7.Rows[i]["账户名称"].ToString();
                        cmbBankAccount.Items.Add(it);
                    }
                }
                if (tb9 != null && tb9.Rows.Count > 0)
                {
                    for (int i = 0; i < tb9.Rows.Count; i++)
                    {
                        it = new ComboBoxItem();
                        it.Name = tb9.Rows[i]["ID"].ToString();
                        it.Text = "现金账户 --> " + tb9.Rows[i]["账户名称"].ToString();
                        cmbBankAccount.Items.Add(it);
                    }
                }
            }
            catch { }
        }

        //加载数据...
        private void Load_Data()
        {
            try
            {
                //初始化工程
                if (_prjid != "")
                {
                    // If the lookup yields null, the next line throws. The catch then skips the
                    // rest of this method, including the edit and view fill below.
                    modfrj = tdb.bllPrjInfo.GetModel(_prjid);
                    txtProjectID.Text = modfrj.fPrjID;
                    txtPrjName.Text = modfrj.fPrjName.Equals("") ? modfrj.fClientName : modfrj.fPrjName;
                    txtClientID.Text = modfrj.fClientID;
                    txtClientName.Text = modfrj.fClientName;
                    txtItemName.Text = modfrj.fItemMgrName;
                    txtItemID.Text = modfrj.fItemMgrID;
                    txtadd.Text = modfrj.fAdd;
                    
                }

                //费用信息
                if (mType == "edit" || mType == "view")
                {
                    // Edit and view copy the stored charge back into the controls. This includes
                    // fields such as client and manager, which save writes back from these same
                    // controls.
                    txtClientID.Text = modCharge.fClientNb;//[组织机构流水号]
                    txtClientName.Text = modCharge.fClientName;//组织机构名称]
                    txtfTxt.Text = modCharge.fTxt;//备注摘要]
                    txtPrjName.Text = modCharge.fPrjName;//所属工程名称]
                    txtProjectID.Text = modCharge.fPrjID;//工程流水号]
                    datTime.Text = modCharge.fTime;//费用发生日期

                    //项目经理编号
                    txtItemID.Text = modCharge.fManagerNb;
                    //项目经理
                    txtItemName.Text = modCharge.fManagerName;

                    //支款金额
                    dobSSMoney.Value = Convert.ToDouble(modCharge.fMoney);
                    //应收金额
                    dobYSMoney.Value = Convert.ToDouble(modCharge.fYSMoney);

                    ComboBoxItem item = new ComboBoxItem();
                    item = tDotNetBar.CmbSelect(cmbType, modCharge.fType, "");
                    cmbType.Text = item.Text;
                    // A stored payment type "1" with cost type 水电实际发生 is shown as 水电预收 instead.
                    // The change is made in memory only. On save, fCostType is taken again from
                    // the combo text.
                    if (modCharge.fType.Equals("1") && modCharge.fCostType.Equals("水电实际发生"))
                    {
                        modCharge.fCostType = "水电预收";
                    }



                    //单据号
                    txtDJH.Text = modCharge.fSJH;
                    // The account is chosen by matching the stored fSpare1 against item Names. If
                    // nothing matches, the combo stays unselected and save will ask for an
                    // account.
                    ComboBoxItem iteminout = tDotNetBar.CmbSelect(cmbBankAccount, modCharge.fSpare1, "");
                    if (iteminout != null)
                    {
                        cmbBankAccount.SelectedItem = iteminout;
                    }
                    //付款方式
                    txtSKFS.Text = modCharge.fSKFS;
                    //经办人
                    txtJBR.Text = modCharge.fJBR;
                    //收款人
                    txtSKR.Text = modCharge.fJKR;


                    cmbCostTypeName.Text = modCharge.fCostType;
                    // In edit and view mode the project cannot be changed, because the detail
                    // lines and money entry are tied to it.
                    txtPrjName.Enabled = false;
                    // View mode locks every input, including both amount editors and the date.
                    // Only the confirm button is left.
                    if (mType == "view")
                    {
                        txtPrjName.ReadOnly = true;
                        txtPrjName.ButtonCustom.Visible = false;
                        datTime.Enabled = false;
                        cmbCostTypeName.Enabled = false;
                        txtfTxt.ReadOnly = true;
                        cmbType.Enabled = false;
                        dobSSMoney.ShowUpDown = false;
                        dobSSMoney.IsInputReadOnly = true;
                        dobYSMoney.ShowUpDown = false;
                        dobYSMoney.IsInputReadOnly = true;
                        //经办人不可调整
                        txtJBR.ReadOnly = true;
                        txtSKR.ReadOnly = true;

                    }
                }
                else
                {
                    m_gcfk = "";
                    m_khjk = "";
                }
            }
            catch { }
        }

        /// <summary>
        /// Saves the grid's column widths under this form's name and the logged-in user's ID.
        /// Errors are ignored.
        /// </summary>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                tGrid.GridColumnWidth_Save(ref dgData, this.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }
        
        //获取工程信息...
        private void txtPrjName_ButtonCustomClick(object sender, EventArgs e)
        {
            #region selected...
            try
            {
                // Opens the project picker as a modal dialog. A project counts as picked only when
                // modPrj is non-null and has a non-empty fPrjID. Cancelling leaves the current
                // project fields as they were.
                IXVANOR.Selected.frmSelectProject fPJSD = new IXVANOR.Selected.frmSelectProject();
                fPJSD.CloseID = "1";
                fPJSD.frmName = "frmPrjOtherChargeInfo";
                fPJSD.Icon = this.Icon;
                fPJSD.M_PrjList = M_PrjList;
                fPJSD.ShowDialog();

                if (fPJSD.modPrj != null && fPJSD.modPrj.fPrjID != "")
                {
                    modfrj = fPJSD.modPrj;
                    txtProjectID.Text = modfrj.fPrjID;
                    txtPrjName.Text = modfrj.fPrjName.Equals("") ? fPJSD.modPrj.fClientName : fPJSD.modPrj.fPrjName;
                    txtClientID.Text = modfrj.fClientID;
                    txtClientName.Text = modfrj.fClientName;
                    txtItemName.Text = modfrj.fItemMgrName;
                    txtItemID.Text = modfrj.fItemMgrID;
                    txtadd.Text = modfrj.fAdd;
                    m_gcfk = "";
                    m_khjk = "";
                }
            }
            catch { }
            #endregion
        }

        /// <summary>
        /// Recalculates a line and the total after a price or quantity edit. For example, price
        /// 12.5 and quantity 4 set fPrjPrice to 50. Lines of 50 and 30 then set dobSSMoney to 80,
        /// replacing whatever amount was typed.
        /// </summary>
        private void dgData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                #region front-end calculation
                if (blnGridChanged == false)
                {
                    decimal sum = 0;
                    blnGridChanged = true;
                    // Uses CurrentCell rather than the event arguments. When no cell is current,
                    // this throws, and the catch clears the guard.
                    string gridColumnName = dgData.Columns[dgData.CurrentCell.ColumnIndex].Name;
                    int rowIndex = dgData.CurrentCell.RowIndex;
                    if (gridColumnName != null)
                    {
                        //数量
                        if (gridColumnName.Equals("fNum") || gridColumnName.Equals("fPrice"))
                        {
                            dgData["fPrjPrice", rowIndex].Value = Utils.ObjToDecimal(dgData["fPrice", rowIndex].Value, 0) * Utils.ObjToDecimal(dgData["fNum", rowIndex].Value, 0);
                            // Sums every row, including the new-row placeholder. An empty value
                            // converts to 0 there, so it does not change the total.
                            for (int i = 0; i < dgData.Rows.Count; i++)
                            {
                                sum += Utils.ObjToDecimal(dgData["fPrjPrice", i].Value, 0);
                            }

                            dobSSMoney.Value = Utils.DecimalToDobule(sum, 0);
                        }
                    }
                    blnGridChanged = false;
                }
                #endregion
            }
            catch
            {
                // Clearing the guard here keeps one failed calculation from disabling every later
                // one.
                blnGridChanged = false;
            }
        }

        //保存..
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Add and fktj start from a new model, so no values from load carry into the saved
                // record.
                if (mType == "add" || mType == "fktj")
                {
                    //项目费用
                    modCharge = new BELVATRA.Model.tblPrjOtherCharge();
                }

                // Checks run in this order: project, cost type, amount, payment type, date,
                // account. Each failure focuses the control, shows a tip and returns before
                // anything is written.
                if (txtPrjName.Text.Trim() == "" || txtPrjName.Text.Trim().Length < 1)
                {
                    txtPrjName.Focus();
                    tMessage.MsgTip(txtPrjName, "请选择工程名称。");
                    return;
                }
                #region 费用类型...
                ComboBoxItem itemTypeName = new ComboBoxItem();
                // Looks up the item by its visible text. Its Name later becomes fCostTypeID.
                itemTypeName = tDotNetBar.CmbSelect(cmbCostTypeName, "", cmbCostTypeName.Text);
                if (cmbCostTypeName.Text.Trim() == "" || cmbCostTypeName.Text.Trim().Length < 1)
                {
                    cmbCostTypeName.Focus();
                    tMessage.MsgTip(cmbCostTypeName, "请选择费用类别。");
                    return;
                }
                #endregion

                // Only an amount of exactly zero is rejected; negative amounts pass.
                if (dobSSMoney.Value == 0)
                {
                    dobSSMoney.Focus();
                    tMessage.MsgTip(dobSSMoney, "请输入金额。");
                    return;
                }

                #region 款项类型...
                ComboBoxItem itemType = new ComboBoxItem();
                itemType = tDotNetBar.CmbSelect(cmbType, "", cmbType.Text);
                if (cmbType.Text.Trim() == "" || cmbType.Text.Trim().Length < 1)
                {
                    cmbType.Focus();
                    tMessage.MsgTip(cmbType, "请选择款项类别。");
                    return;
                }
                #endregion

                // If no item matched the text, itemTypeName is null and this throws. The catch
                // then shows the add or edit failure message.
                modCharge.fCostType = itemTypeName.Text;
                modCharge.fCostTypeID = itemTypeName.Name;

                if (datTime.Text.Trim() == "" || datTime.Text.Trim().Length < 1)
                {
                    datTime.Focus();
                    tMessage.MsgTip(datTime, "请选择费用日期。");
                    return;
                }

                // Only add draws a new document number here. Edit keeps the fSJH loaded from the
                // record.
                if (mType == "add")
                {
                    modCharge.fSJH = tdb.bllAutoNb.getNb_Storage("NO:", loginInfo.loginPart.fPartID);
                }
                modCharge.fSKFS = txtSKFS.Text.Trim();
                modCharge.fJBR = txtJBR.Text.Trim();
                modCharge.fJKR = txtSKR.Text.Trim();

                ComboBoxItem baitem = new ComboBoxItem();
                baitem = tDotNetBar.CmbSelect(cmbBankAccount, "", cmbBankAccount.Text);
                // The account must be a selected item with a non-empty Name. That Name is the
                // account ID passed to GetModel below.
                if (baitem == null || baitem.Name.Trim().Length < 1)
                {
                    cmbBankAccount.Focus();
                    tMessage.MsgTip(cmbBankAccount, "请选择收支账户。");
                    return;
                }
                BELVATRA.Model.tblBankAccount baModel = tdb.bllBankAccount.GetModel(baitem.Name);
                // The account ID and name are copied into fSpare1 and fSpare2 only when the
                // account record is found.
                if (baModel != null)
                {
                    modCharge.fSpare1 = baModel.fBankAccountID;
                    modCharge.fSpare2 = baModel.fBankAccountName;
                }
                
                modCharge.fPrjID = txtProjectID.Text.Trim();//[工程流水号]
                modCharge.fPrjName = txtPrjName.Text.Trim();//[所属工程名称]
                modCharge.fClientNb = txtClientID.Text.Trim();//[组织机构流水号]
                modCharge.fClientName = txtClientName.Text.Trim();//[组织机构名称]
                modCharge.fType = itemType.Name;//款项类型类别]
                modCharge.fTime = Utils.GetStandardDate(datTime.Text.Trim());//费用发生日期]
                // Manager name and number are stored only for payment type "0".
                if (modCharge.fType.Equals("0"))
                {
                    tdb.bllPrjInfo.GetModel(txtProjectID.Text.Trim());
                    modCharge.fManagerName = txtItemName.Text;//项目经理姓名]
                    modCharge.fManagerNb = txtItemID.Text;//项目经理编号]
                }

                //账户信息
                modCharge.fMoney = Convert.ToDecimal(dobSSMoney.Value);//支款金额]
                modCharge.fYSMoney = Convert.ToDecimal(dobYSMoney.Value);//应收金额]
                modCharge.fTxt = txtfTxt.Text;//备注摘要]


                //收支管理表
                BELVATRA.Model.tblMoneyInOut modelInOut = new tblMoneyInOut();

                // When the charge already has an ID, the first money entry linked through
                // fPrjChargeID is reused so that edit updates it. Otherwise a new entry is filled.
                if (modCharge.fID != null)
                {
                    //通过收支管理表，获取收支管理主键ID
                    List<BELVATRA.Model.tblMoneyInOut> listInOut = tdb.bllMoneyInOut.GetModelList(" fPrjChargeID='" + SqlText(modCharge.fID) + "'");
                    if (listInOut.Count > 0)
                    {
                        modelInOut = listInOut[0];
                    }
                }
                //收支管理表
                modelInOut.fDate = modCharge.fTime;
                // The entry is written as outgoing, with fInMoney 0 and fOutMoney equal to the
                // charge amount, whatever the payment type.
                modelInOut.fListTypeNb = "212";//[收支类型流水号]="211" 表示入账，"212"表示 出账
                modelInOut.fListTypeName = "出账";//[收支类型名称] 
                modelInOut.fListName = modCharge.fCostType;//[收支项目名称]
                modelInOut.fClientID = modCharge.fClientNb;
                modelInOut.fClientName = modCharge.fClientName;
                modelInOut.fJBUserName = modCharge.fJBR;//(经办人Nb)
                // The previous account ID is kept before it is overwritten, so edit can
                // recalculate the old account's balance as well.
                string oldAccountID = modelInOut.fAccountID;
                modelInOut.fAccountID = modCharge.fSpare1;//(账户Nb)
                modelInOut.fAccountName = modCharge.fSpare2;
                modelInOut.fSpare2 = modCharge.fJKR;
                modelInOut.fInMoney = 0;//(入账金额)
                modelInOut.fOutMoney = modCharge.fMoney;//(出账金额)
                modelInOut.fInvoiceNb = modCharge.fSJH;//(发票号/收据号/支票号)
                modelInOut.fSpare1 = modCharge.fSKFS;
                modelInOut.fTxt = modCharge.fTxt;
                bool blnDetailSaved = true;

                #region 费用明细
                // A new GUID becomes fID before the detail SQL is built, because every inserted
                // line links to the charge through fFYID.
                if (mType == "add" || mType == "fktj")
                {
                    modCharge.fID = Utils.getGUID();
                    modCharge.fWriteTime = Utils.GetDateTime();
                    modCharge.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    modCharge.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    modCharge.fSort = 100;
                    modCharge.fIsUpdate = "0";
                    modCharge.fIsPay = "0";
                    modCharge.fIsPayClient = "0";


                    List<string> listsql = new List<string>();
                    string strsql = "";
                    // RowCount - 1 skips the new-row placeholder. With 3 filled lines RowCount is
                    // 4, so i runs 0 to 2.
                    for (int i = 0; i < dgData.RowCount - 1; i++)
                    {
                        // Text values have single quotes doubled before they go into the SQL text.
                        // Price and quantity are added as decimal numbers.
                        string fNameMX = Utils.ObjToStr(dgData.Rows[i].Cells["fName"].Value, "").Replace("'", "''");
                        string funit = Utils.ObjToStr(dgData.Rows[i].Cells["fUnit"].Value, "").Replace("'", "''");

                        decimal ff = Utils.ObjToDecimal(dgData.Rows[i].Cells["fPrice"].Value, 0);
                        decimal ff1 = Utils.ObjToDecimal(dgData.Rows[i].Cells["fNum"].Value, 0);
                        string fMemo = Utils.ObjToStr(dgData.Rows[i].Cells["fMemo"].Value, "").Replace("'", "''");
                        string fLastDate = Utils.GetDateTimeF();
                        string fDate = Utils.GetDateTimeF();
                        // A line with no fGuid is inserted with a new GUID and status 1. A stored
                        // line whose name was cleared is marked -1, which the load query filters
                        // out. Any other stored line is updated in place.
                        if (Utils.ObjToStr(dgData.Rows[i].Cells["fGuid"].Value, "").Equals(""))
                        {
                            strsql = " insert into tblPrjCostInfo (fGuid,fPrjID,fFYID,fName,fUnit,\r\n                        fPrice,fNum,fMemo,fSyncLastModifyDate,fSyncRecordStatus,fSyncDate)\r\n                        values ('" + SqlText(Utils.getGUID()) + "','" + SqlText(modCharge.fPrjID) + "','" + SqlText(modCharge.fID) + "','" + fNameMX + "','" + funit + "'," + ff + "," + ff1 + ",'" + fMemo + "','" + SqlText(fLastDate) + "',1,'" + SqlText(fDate) + "')";
                            listsql.Add(strsql);
                        }
                        else 
                        {
                            if (fNameMX.Equals(""))
                            {
                                strsql = " update tblPrjCostInfo set fSyncRecordStatus=-1 where fguid='" + SqlText(dgData.Rows[i].Cells["fGuid"].Value.ToString()) + "'";
                            }
                            else
                            {
                                strsql = " update tblPrjCostInfo set fName='" + fNameMX + "',fUnit='" + funit + "',fPrice=" + ff + ",fNum=" + ff1 + ",fMemo='" + fMemo + "',fSyncLastModifyDate='" + SqlText(fLastDate) + "',fSyncDate='" + SqlText(fDate) + "' where fguid='" + SqlText(dgData.Rows[i].Cells["fGuid"].Value.ToString()) + "'";
                            }
                            listsql.Add(strsql);
                        }
                        
                    }
                    // With no detail statements the save goes ahead. Otherwise the batch must
                    // report a result above zero. The money entry is added before the charge
                    // record.
                    if (listsql.Count == 0 || tdb.dbSQLRemote.ExecuteSqlTran(listsql) > 0)
                    {
                        //保存到账户操作记录表
                        modelInOut.fMInOutID = Utils.getGUID();
                        modelInOut.fPrjChargeID = modCharge.fID;
                        modelInOut.fWriteTime = Utils.GetDateTime_dt();
                        modelInOut.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                        modelInOut.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        tdb.bllMoneyInOut.Add(modelInOut);

                        tdb.bllPrjOtherCharge.Add(modCharge);
                        tMessage.ShowMsg("添加成功。");

                        // DialogResult OK tells the calling form the save succeeded. The window
                        // itself closes at the end of this method.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        blnDetailSaved = false;
                        tMessage.ShowMsg_Exclamation("添加失败。");
                    }

                    // Cost statistics are pushed only when the detail transaction succeeded.
                    string strInRemind = "";
                    string strInClientID = "";
                    string strInClientName = "";
                    string strInType = "";
                    string strInSpare3 = "";
                    string strCWRInfo = "";

                    /**工程成本统计操作**/
                    if (modCharge.fType == "0")
                    {
                        // Payment type "0" is recorded as expense and credited to the project
                        // manager, or to a placeholder text when there is none. Type "1" is
                        // recorded as income from the client.
                        strInType = "支出";
                        if (txtItemID.Text.Equals(""))
                            strInClientID = "没有项目经理";
                        else
                            strInClientID = txtItemID.Text;
                        if (txtItemName.Text.Equals(""))
                            strInClientName = "没有项目经理";
                        else
                            strInClientName = txtItemName.Text;
                    }
                    else if (modCharge.fType == "1")
                    {
                        strInType = "收入";
                        strInClientID = txtClientID.Text;
                        strInClientName = txtClientName.Text;
                    }
                    // The statistics entry records the payment-type text and the cost-type text
                    // separated by two spaces.
                    strInSpare3 = itemType.Text + "  " + modCharge.fCostType;
                    //同步工程统计收支信息
                    if (blnDetailSaved && !tUtils.Cost_PrjInOut(modCharge.fPrjID, modCharge.fID, strInSpare3,
                        strInClientID, strInClientName,//客户数据临时放在这
                        strInType, Convert.ToDecimal(dobSSMoney.Value), modCharge.fTime, modCharge.fTxt, ref strCWRInfo))
                    {
                        // Cost_PrjInOut gets the amount from dobSSMoney and a label such as "工程付款
                        // 水电实际发生". Its message is shown only when it returns false. Only the add
                        // and fktj path pushes these statistics; edit does not.
                        tMessage.ShowMsg_Exclamation(strCWRInfo);
                    }

                }
                else if (mType == "edit")
                {
                    // Edit changes the writer fields unless the user's part ID is "000". The write
                    // time is updated in every case.
                    if (!loginInfo.loginUserInfo.fPartID.Equals("000"))
                    {
                        modCharge.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        modCharge.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    }
                    modCharge.fWriteTime = Utils.GetDateTime();
                    List<string> listsql = new List<string>();
                    string strsql = "";
                    // Builds the same detail statements as the add branch. Lines are tied to the
                    // existing charge ID.
                    for (int i = 0; i < dgData.RowCount - 1; i++)
                    {
                        string fNameMX = Utils.ObjToStr(dgData.Rows[i].Cells["fName"].Value, "").Replace("'", "''");
                        string funit = Utils.ObjToStr(dgData.Rows[i].Cells["fUnit"].Value, "").Replace("'", "''");

                        decimal ff = Utils.ObjToDecimal(dgData.Rows[i].Cells["fPrice"].Value, 0);
                        decimal ff1 = Utils.ObjToDecimal(dgData.Rows[i].Cells["fNum"].Value, 0);
                        string fMemo = Utils.ObjToStr(dgData.Rows[i].Cells["fMemo"].Value, "").Replace("'", "''");
                        string fLastDate = Utils.GetDateTimeF();
                        string fDate = Utils.GetDateTimeF();
                        if (Utils.ObjToStr(dgData.Rows[i].Cells["fGuid"].Value, "").Equals(""))
                        {
                            strsql = " insert into tblPrjCostInfo (fGuid,fPrjID,fFYID,fName,fUnit,\r\n                        fPrice,fNum,fMemo,fSyncLastModifyDate,fSyncRecordStatus,fSyncDate)\r\n                        values ('" + SqlText(Utils.getGUID()) + "','" + SqlText(modCharge.fPrjID) + "','" + SqlText(modCharge.fID) + "','" + fNameMX + "','" + funit + "'," + ff + "," + ff1 + ",'" + fMemo + "','" + SqlText(fLastDate) + "',1,'" + SqlText(fDate) + "')";
                            listsql.Add(strsql);
                        }
                        else
                        {
                            if (fNameMX.Equals(""))
                            {
                                strsql = " update tblPrjCostInfo set fSyncRecordStatus=-1 where fguid='" + SqlText(dgData.Rows[i].Cells["fGuid"].Value.ToString()) + "'";
                            }
                            else
                            {
                                strsql = " update tblPrjCostInfo set fName='" + fNameMX + "',fUnit='" + funit + "',fPrice=" + ff + ",fNum=" + ff1 + ",fMemo='" + fMemo + "',fSyncLastModifyDate='" + SqlText(fLastDate) + "',fSyncDate='" + SqlText(fDate) + "' where fguid='" + SqlText(dgData.Rows[i].Cells["fGuid"].Value.ToString()) + "'";
                            }
                            listsql.Add(strsql);
                        }

                    }
                    // After the detail batch succeeds, the money entry and the charge are updated.
                    // The old account's balance is recalculated when the entry moved to a
                    // different account.
                    if (listsql.Count == 0 || tdb.dbSQLRemote.ExecuteSqlTran(listsql) > 0)
                    {
                        //收支管理
                        tdb.bllMoneyInOut.Update(modelInOut);
                        // The previous account is recomputed too when the entry moved away from it.
                        if (!string.IsNullOrEmpty(oldAccountID) && oldAccountID != modelInOut.fAccountID)
                        {
                            string strOldInfo = "";
                            tdb.bllMoneyInOutMgr.MoneyInOutAccountSum(oldAccountID, ref strOldInfo);
                        }

                        tdb.bllPrjOtherCharge.Update(modCharge);
                        tMessage.ShowMsg("修改成功。");
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        blnDetailSaved = false;
                        tMessage.ShowMsg_Exclamation("修改失败。");
                    }
                }
                #endregion
                // When the detail save failed, the method stops here. The form stays open and no
                // payment-node or balance work runs.
                if (!blnDetailSaved)
                {
                    return;
                }
                #region 费用明细自动产生进度款和工程付款
                // Only two cost type IDs trigger milestone work: "Charge_6" refreshes the client
                // payment node (fIsCheck '6') and "Charge_item_1" refreshes the project payment
                // node (fIsCheck '7'). This runs for add, fktj and edit alike, but not when the
                // detail save above reported failure.
                if (modCharge.fCostTypeID.Equals("Charge_6"))
                {
                    // One batch returns three result sets: the item_sd quote's fQDMoney and ID,
                    // the total fmoney of charges with cost type Charge_6 or Charge_2, and the
                    // client payment node with fIsCheck '6'.
                    string strSQL1 = "select fQDMoney,fPrjQuoteID  from tblPrjQuote   where fSyncRecordStatus>=0 and tblPrjQuote.fPrjID='" + SqlText(modCharge.fPrjID) + "'  and tblPrjQuote.fQuoteTypeID='item_sd'";
                    strSQL1 += " select (case when sum(fmoney) is null then 0 else sum(fmoney) end) as 水电预收 from tblPrjOtherCharge where fSyncRecordStatus>=0 and fprjid='" + SqlText(modCharge.fPrjID) + "' and fcosttypeid in ('Charge_6','Charge_2') ";
                    strSQL1 += " select fID as 客户交款节点ID from tblNodePay where fSyncRecordStatus>=0 and fPrjID='" + SqlText(modCharge.fPrjID) + "'  and  fIsCheck='6'";
                    DataSet ds1 = tdb.dbSQLRemote.Query(strSQL1);
                    decimal _ys = new decimal(0);
                    decimal _sd = new decimal(0);
                    string _sdID = "";
                    string _sdXE = "";
                    DataTable dt1 = null;
                    dt1 = ds1.Tables[0];
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        // Only the first row of each result set is used. A missing set leaves its
                        // default of 0 or "".
                        _ys = Utils.ObjToDecimal(dt1.Rows[0]["fQDMoney"].ToString(), 0);
                        _sdXE = dt1.Rows[0]["fPrjQuoteID"].ToString();
                    }
                    dt1 = null;
                    dt1 = ds1.Tables[1];
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        _sd = Utils.ObjToDecimal(dt1.Rows[0]["水电预收"].ToString(), 0);
                    }
                    dt1 = null;
                    dt1 = ds1.Tables[2];
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        _sdID = dt1.Rows[0]["客户交款节点ID"].ToString();
                    }

                    if (_sdID.Equals(""))
                    {
                        // Node amount is budget minus amount collected. For example, 20000 - 8000
                        // = 12000. The node is added when none exists; otherwise it is edited.
                        tdb.bllNodePayMgr.SaveSD(modCharge.fPrjID, _sdXE, "水电预算金额减预收金额", _ys - _sd, loginInfo.loginUserInfo, 1, "add");
                    }
                    else
                    {
                        tdb.bllNodePayMgr.SaveSD(modCharge.fPrjID, _sdXE, "水电预算金额减预收金额", _ys - _sd, loginInfo.loginUserInfo, 1, "edit");
                    }

                }
                else if (modCharge.fCostTypeID.Equals("Charge_item_1"))
                {
                    // Four result sets: the quote budget, the total of Charge_item_1 charges, the
                    // project payment node with fIsCheck '7', and the project's fFBXS multiplier.
                    string strSQL1 = "select fQDMoney,fPrjQuoteID  from tblPrjQuote   where fSyncRecordStatus>=0 and tblPrjQuote.fPrjID='" + SqlText(modCharge.fPrjID) + "'  and tblPrjQuote.fQuoteTypeID='item_sd'";
                    strSQL1 += " select (case when sum(fmoney) is null then 0 else sum(fmoney) end) as 水电实际发生 from tblPrjOtherCharge where fSyncRecordStatus>=0 and fprjid='" + SqlText(modCharge.fPrjID) + "' and fcosttypeid in ('Charge_item_1') ";
                    strSQL1 += " select fID as 工程付款节点ID from tblNodePay where fSyncRecordStatus>=0 and fPrjID='" + SqlText(modCharge.fPrjID) + "'  and  fIsCheck='7'";
                    strSQL1 += " select fFBXS from tblprjinfo where fPrjID='" + SqlText(modCharge.fPrjID) + "'";
                    DataSet ds1 = tdb.dbSQLRemote.Query(strSQL1);
                    decimal _ys = new decimal(0);
                    decimal _sd = new decimal(0);
                    string _sdID = "";
                    string _sdXE = "";
                    decimal _fbxs = new decimal(0);
                    DataTable dt1 = null;
                    // The multiplier is read first because it scales the budget below. If the
                    // project row is missing, the early exit is not taken and _fbxs stays 0, which
                    // makes the budget term 0.
                    dt1 = ds1.Tables[3];
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        _fbxs = Utils.ObjToDecimal(dt1.Rows[0]["fFBXS"].ToString(), 0);
                        // When the multiplier is zero or negative, or cannot be parsed, the node
                        // work is skipped. The account balance is still refreshed and the form
                        // closes, since the charge is already saved.
                        if (_fbxs <= 0)
                        {
                            string strSumInfo = "";
                            tdb.bllMoneyInOutMgr.MoneyInOutAccountSum(modelInOut.fAccountID, ref strSumInfo);
                            this.Close();
                            return;
                        }
                    }
                    dt1 = null;

                    dt1 = ds1.Tables[0];
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        _ys = Utils.ObjToDecimal(dt1.Rows[0]["fQDMoney"].ToString(), 0);
                        // Scaled budget. For example, 20000 × 0.6 = 12000. With 5000 actually
                        // incurred, the node amount is 12000 - 5000 = 7000.
                        _ys = _ys* _fbxs;
                        
                        _sdXE = dt1.Rows[0]["fPrjQuoteID"].ToString();
                    }
                    dt1 = null;
                    dt1 = ds1.Tables[1];
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        _sd = Utils.ObjToDecimal(dt1.Rows[0]["水电实际发生"].ToString(), 0);
                    }
                    dt1 = null;
                    dt1 = ds1.Tables[2];
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        _sdID = dt1.Rows[0]["工程付款节点ID"].ToString();
                    }

                    if (_sdID.Equals(""))
                    {
                        // A newly created node also starts a "wf_pay" workflow task keyed by the
                        // quote ID. Editing an existing node does not.
                        tdb.bllNodePayMgr.SaveSDPrj(modCharge.fPrjID, _sdXE, "水电付款", _ys - _sd, loginInfo.loginUserInfo, 1, "add");
                        string strT = "";
                        tdb.bllWF.TaskAdd("wf_pay", _sdXE, loginInfo.loginUserInfo, null, ref strT);
                    }
                    else
                    {
                        tdb.bllNodePayMgr.SaveSDPrj(modCharge.fPrjID, _sdXE, "水电付款", _ys - _sd, loginInfo.loginUserInfo, 1, "edit");
                    }
                }
                #endregion 费用明细自动产生进度款和工程付款

                string strInfo = "";
                // The balance of the chosen account is recomputed after every successful path.
                // Early returns from validation or from a failed detail save skip this step.
                tdb.bllMoneyInOutMgr.MoneyInOutAccountSum(modelInOut.fAccountID, ref strInfo);
            }
            catch
            {
                // Only add and edit show a failure message; fktj fails silently. In every case the
                // form stays open.
                if (mType == "add")
                {
                    tMessage.ShowMsg_Exclamation("添加失败。");
                }
                else if (mType == "edit")
                {
                    tMessage.ShowMsg_Exclamation("修改失败。");
                }
                return;
            }

            // Runs only after a save completes. The DialogResult set earlier lets a modal caller
            // see OK.
            this.Close();
        }

        //SQL 字符串字面量转义
        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string. Single quotes are doubled, so a'b
            // becomes a''b, and the value can sit inside a quoted SQL literal.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a modal caller sees Cancel.
            this.Close();
        }
        #endregion

        private void panelEx2_Click(object sender, EventArgs e)
        {

        }
    }
}
