/*
 * Saves one project "other charge" record together with a matching income entry in the money
 * in/out ledger, then keeps the water/electric payment milestones in step. On Load, Load_Init
 * fills the panel skins and the cost-type, payment-category and account combos. Load_Data then
 * fills the fields from _prjid or from modCharge, according to mType ("add", "fktj", "edit" or
 * "view"), and a caller-supplied modfrj is applied last. Picking a project or changing the cost
 * type runs QuoteGCSDJFK, which caches milestone states in m_gcfk and m_khjk; the cost-type
 * handler uses them to enable or disable btnSave. btnSave_Click validates the input, writes the
 * charge and ledger rows, recomputes account balances and, for the two water/electric cost types,
 * recalculates the milestone amount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BELVATRA.Common;
using BELVATRA.Model;

namespace IXVANOR.Project
{
    /// <summary>
    /// 添加、修改工程其他费用信息窗体
    /// </summary>
    public partial class frmPrjOtherChargeInfo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Only builds the controls. Callers set the public fields below after construction and
        /// before showing the form, because they are first read in the Load handler.
        /// </summary>
        public frmPrjOtherChargeInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When non-empty, Load_Data loads the project through GetModel and copies its fields into
        /// the project, client, manager and address boxes.
        /// </summary>
        public string _prjid = "";   //传值工程ID
        /// <summary>
        /// Mode switch. "add" and "fktj" create a new charge on save, "edit" updates modCharge, and
        /// "view" shows modCharge read-only with only btnQD visible. "fktj" also locks the project
        /// and cost-type choices.
        /// </summary>
        public string mType = "";    //传值其他费用类型
        /// <summary>
        /// Must be non-null for "edit" and "view", because Load_Data reads its fields directly. In
        /// "add" and "fktj" modes btnSave_Click replaces it with a new instance, so after a save it
        /// holds the record that was written.
        /// </summary>
        public tblPrjOtherCharge modCharge;   //传入其他费用信息类
        /// <summary>
        /// Set by the caller, by Load_Data from _prjid, or by the project picker. QuoteGCSDJFK
        /// reads its fPrjID; while it is null that lookup throws inside the catch and the flags
        /// stay empty.
        /// </summary>
        public tblPrjInfo modfrj;  //传入工程信息实体类
        /// <summary>
        /// When true, a completed save asks whether to recalculate; answering Yes sets the form's
        /// Name to "yes" for the caller to read.
        /// </summary>
        public bool m_tmessIs;
        /// <summary>
        /// Cached state of the project's fIsCheck='6' milestone (客户交款节点ID). "" means not read yet
        /// or no such row, "0" means its fIsComplete is "0", and "1" covers any other value. "1"
        /// blocks saving the Charge_6 cost type.
        /// </summary>
        string m_khjk = "";
        /// <summary>
        /// Same three-state cache for the fIsCheck='7' milestone (工程付款节点ID); "1" blocks saving the
        /// Charge_item_1 cost type.
        /// </summary>
        string m_gcfk = "";

        #region 窗体加载
        /// <summary>
        /// 窗体载入

        /// </summary>
        private void frmPrjOtherChargeInfo_Load(object sender, EventArgs e)
        {
            // Load_Init must run first, because Load_Data selects combo items by name or text and
            // needs them filled.
            Load_Init();
            Load_Data();

            try
            {
                //工程款台账付款单传入更按钮显示
                if (mType == "fktj")
                {
                    // For "fktj" the project can't be changed, and the payment and cost categories
                    // are fixed below.
                    this.txtPrjName.ReadOnly = true;
                    this.txtPrjName.ButtonCustom.Visible = false;
                    cmbCostTypeName.Enabled = false;
                    cmbType.Enabled = false;

                    DevComponents.DotNetBar.ComboBoxItem cmbitem = new DevComponents.DotNetBar.ComboBoxItem();
                    // Looks up the "0" item (工程付款) that Load_Init added. Setting cmbType.Text
                    // selects it, which fires cmbType_SelectedIndexChanged and reloads the cost
                    // list from Item_Charge before the next line picks 水电实际发生 by its text.
                    cmbitem = BLL.tDotNetBar.CmbSelect(cmbType, "0", "");
                    cmbType.Text = cmbitem.Text;
                    cmbCostTypeName.Text = "水电实际发生";
                }
                //如果有传入工程信息
                if (modfrj != null && modfrj.fPrjID != "")
                {
                    // Runs after Load_Data, so a passed-in project overwrites any project fields
                    // that came from _prjid or modCharge.
                    txtProjectID.Text = modfrj.fPrjID;
                    // An empty fPrjName shows the client name instead, so the required-name check
                    // in btnSave_Click still passes for projects without a name.
                    txtPrjName.Text = (modfrj.fPrjName.Equals("") ? modfrj.fClientName : modfrj.fPrjName);
                    txtClientID.Text = modfrj.fClientID;
                    txtClientName.Text = modfrj.fClientName;
                    txtItemName.Text = modfrj.fItemMgrName;
                    txtItemID.Text = modfrj.fItemMgrID;
                    txtadd.Text = modfrj.fAdd;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Load_Init()
        {
            try
            {
                //DotNetBar皮肤

                BLL.tUtils.LoadStyle_pan(ref this.panelEx1);
                BLL.tUtils.LoadStyle_pan(ref this.panelEx2);
                BLL.tUtils.LoadStyle_pan(ref this.panelEx3);


                //费用类别数据
                this.cmbCostTypeName.Items.Clear();
                // The blank first item makes index 0 mean "nothing chosen"; btnSave_Click rejects
                // a blank cost-type text.
                DevComponents.DotNetBar.ComboBoxItem obiItem = new DevComponents.DotNetBar.ComboBoxItem();
                obiItem.Name = "";
                obiItem.Text = "";
                this.cmbCostTypeName.Items.Add(obiItem);

                // Items take fListID as Name and fName as Text. On save, fCostTypeID gets the Name
                // and fCostType gets the Text.
                List<tblList> xml = BLL.tdb.bllList.GetModelList(" fListTypeNb='Item_Charge'");

                foreach (tblList mod in xml)
                {
                    obiItem = new DevComponents.DotNetBar.ComboBoxItem();
                    obiItem.Name = mod.fListID;
                    obiItem.Text = mod.fName;
                    this.cmbCostTypeName.Items.Add(obiItem);
                }
                // Selecting index 0 fires cmbCostTypeName_SelectedIndexChanged, which runs
                // QuoteGCSDJFK before any project is known unless modfrj was already set by the
                // caller.
                this.cmbCostTypeName.SelectedIndex = 0;
                //款项类别
                {
                    // The Names "0" and "1" are what save stores in fType and what
                    // cmbType_SelectedIndexChanged and the ledger code test.
                    obiItem = new DevComponents.DotNetBar.ComboBoxItem();
                    obiItem.Name = "";
                    obiItem.Text = "";
                    this.cmbType.Items.Add(obiItem);


                    obiItem = new DevComponents.DotNetBar.ComboBoxItem();
                    obiItem.Name = "0";
                    obiItem.Text = "工程付款";
                    this.cmbType.Items.Add(obiItem);

                    obiItem = new DevComponents.DotNetBar.ComboBoxItem();
                    obiItem.Name = "1";
                    obiItem.Text = "客户交款";
                    this.cmbType.Items.Add(obiItem);

                    // Index 2 selects 客户交款 as the default. The change fires
                    // cmbType_SelectedIndexChanged, which clears cmbCostTypeName and reloads it
                    // from Client_Charge, replacing the Item_Charge list built above.
                    this.cmbType.SelectedIndex = 2;

                    // Shows a number from getNbFalse_Storage. In "add" mode save assigns fSJH from
                    // getNb_Storage instead, and "edit"/"view" replace this text with
                    // modCharge.fSJH.
                    txtSJH.Text = BLL.tdb.bllAutoNb.getNbFalse_Storage("NO:", BLL.loginInfo.loginPart.fPartID);
                }

                //账号

                {
                    // Each item's Name is the account ID, which save passes to
                    // bllBankAccount.GetModel. Rows from the first query get the 银行账户 prefix and
                    // rows from the second the 现金账户 prefix. No blank item is added, so nothing is
                    // selected until the user chooses.
                    System.Data.DataTable dtAccount = BLL.tdb.bllBankAccountMgr.getBankAccountGridList("07", "");
                    System.Data.DataTable dtAccount1 = BLL.tdb.bllBankAccountMgr.getBankAccountGridList("09", "");

                    if (dtAccount != null && dtAccount.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtAccount.Rows.Count; i++)
                        {
                            obiItem = new DevComponents.DotNetBar.ComboBoxItem();
                            obiItem.Name = dtAccount.Rows[i]["ID"].ToString();
                            obiItem.Text = "银行账户 --> " + dtAccount.Rows[i]["账户名称"].ToString();
                            this.cmbBankAccount.Items.Add(obiItem);
                        }

                    }
                    if (dtAccount1 != null && dtAccount1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtAccount1.Rows.Count; i++)
                        {
                            obiItem = new DevComponents.DotNetBar.ComboBoxItem();
                            obiItem.Name = dtAccount1.Rows[i]["ID"].ToString();
                            obiItem.Text = "现金账户 --> " + dtAccount1.Rows[i]["账户名称"].ToString();
                            this.cmbBankAccount.Items.Add(obiItem);
                        }

                    }
                }

                if (mType == "view")
                {
                    // In "view" only the confirm button shows; every other mode shows Save and
                    // Cancel.
                    this.btnExit.Visible = false;
                    this.btnQD.Visible = true;
                    this.btnSave.Visible = false;
                }
                else
                {
                    this.btnExit.Visible = true;
                    this.btnQD.Visible = false;
                    this.btnSave.Visible = true;
                };
            }
            catch { }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void Load_Data()
        {
            //工程信息
            try
            {
                //通过工程ID获取工程信息 
                if (_prjid != "")
                {
                    // The looked-up project replaces any modfrj set earlier, though the Load
                    // handler still applies modfrj again afterwards.
                    modfrj = BLL.tdb.bllPrjInfo.GetModel(_prjid);
                    txtProjectID.Text = modfrj.fPrjID;
                    txtPrjName.Text = (modfrj.fPrjName.Equals("") ? modfrj.fClientName : modfrj.fPrjName);
                    txtClientID.Text = modfrj.fClientID;
                    txtClientName.Text = modfrj.fClientName;
                    txtItemName.Text = modfrj.fItemMgrName;
                    txtItemID.Text = modfrj.fItemMgrID;
                    txtadd.Text = modfrj.fAdd;
                }
                //其他费用信息
                if (mType == "edit"
                    || mType == "view")
                {
                    // "edit" and "view" both copy every stored field into the controls; only
                    // "view" locks them further down.
                    txtClientID.Text = modCharge.fClientNb;
                    txtClientName.Text = modCharge.fClientName;
                    txtfTxt.Text = modCharge.fTxt;
                    txtPrjName.Text = modCharge.fPrjName;
                    txtProjectID.Text = modCharge.fPrjID;
                    datTime.Text = modCharge.fTime;
                    txtItemID.Text = modCharge.fManagerNb;
                    txtItemName.Text = modCharge.fManagerName;
                    // The decimal amounts are converted to double because the DoubleInput controls
                    // hold doubles; save converts them back with Convert.ToDecimal.
                    dobMoney.Value = Convert.ToDouble(modCharge.fMoney);
                    dobYSMoney.Value = Convert.ToDouble(modCharge.fYSMoney);

                    //款项类型
                    DevComponents.DotNetBar.ComboBoxItem obiItem = new DevComponents.DotNetBar.ComboBoxItem();
                    // Selecting the stored payment category reloads the cost list through
                    // cmbType_SelectedIndexChanged, so the cost-type text set a few lines below
                    // must exist in that reloaded list.
                    obiItem = BLL.tDotNetBar.CmbSelect(cmbType, modCharge.fType, "");
                    cmbType.Text = obiItem.Text;
                    //兼容内容处理

                    if (modCharge.fType.Equals("1") && modCharge.fCostType.Equals("水电实际发生"))
                    {
                        // Changes modCharge itself, so a 客户交款 record stored as 水电实际发生 is matched
                        // in the combo as 水电预收.
                        modCharge.fCostType = "水电预收";
                    }
                    // Setting the text fires cmbCostTypeName_SelectedIndexChanged, so an existing
                    // record may open with btnSave disabled if its milestone has already started.
                    cmbCostTypeName.Text = modCharge.fCostType;

                    // Stops the project from being changed while a charge is edited or viewed.
                    txtPrjName.Enabled = false;
                    txtSJH.Text = modCharge.fSJH;
                    // fSpare1 holds the account ID written at save time, so the account is matched
                    // by Name. If no match is found, nothing is selected and save then asks for an
                    // account.
                    DevComponents.DotNetBar.ComboBoxItem cmb = BLL.tDotNetBar.CmbSelect(cmbBankAccount, modCharge.fSpare1, "");
                    if (cmb != null)
                    {
                        cmbBankAccount.SelectedItem = cmb;
                    }
                    txtSKFS.Text = modCharge.fSKFS;
                    txtJKR.Text = modCharge.fJKR;
                    txtJBR.Text = modCharge.fJBR;

                    if (mType == "view")
                    {
                        this.txtPrjName.ReadOnly = true;
                        this.txtPrjName.ButtonCustom.Visible = false;
                        this.datTime.Enabled = false;
                        cmbCostTypeName.Enabled = false;
                        txtfTxt.ReadOnly = true;
                        cmbType.Enabled = false;
                        dobMoney.ShowUpDown = false;
                        dobMoney.IsInputReadOnly = true;
                        dobYSMoney.ShowUpDown = false;
                        dobYSMoney.IsInputReadOnly = true;
                        cmbBankAccount.Enabled = false;
                        txtSKFS.Enabled = false;
                        txtJKR.ReadOnly = true;
                        txtJBR.ReadOnly = true;

                    }
                }
                else
                {
                    // Clears the flags so that QuoteGCSDJFK queries the milestones again for a new
                    // charge.
                    m_gcfk = "";
                    m_khjk = "";
                }
            }
            catch
            {
            }
        }

        #endregion
        #region 控件操作代码

        /// <summary>
        /// Passed unchanged to the project picker as its M_PrjList.
        /// </summary>
        public string M_PrjList = "";
        /// <summary>
        /// 获得工程信息
        /// </summary>
        private void txtPrjName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                IXVANOR.Selected.frmSelectProject frmPrj = new IXVANOR.Selected.frmSelectProject();
                frmPrj.CloseID = "1";
                frmPrj.frmName = "frmPrjOtherChargeInfo";
                frmPrj.M_PrjList = M_PrjList;
                frmPrj.Icon = this.Icon;
                // Modal call; the chosen project is read from frmPrj.modPrj after the picker
                // closes, and an empty or missing result leaves the form unchanged.
                frmPrj.ShowDialog();

                //获得选中的工程信息
                if (frmPrj.modPrj != null && frmPrj.modPrj.fPrjID != "")
                {
                    modfrj = frmPrj.modPrj;
                    txtProjectID.Text = modfrj.fPrjID;
                    txtPrjName.Text = (modfrj.fPrjName.Equals("") ? frmPrj.modPrj.fClientName : frmPrj.modPrj.fPrjName);
                    txtClientID.Text = modfrj.fClientID;
                    txtClientName.Text = modfrj.fClientName;
                    txtItemName.Text = modfrj.fItemMgrName;
                    txtItemID.Text = modfrj.fItemMgrID;
                    txtadd.Text = modfrj.fAdd;
                    // Clearing both flags makes QuoteGCSDJFK query the new project's milestones;
                    // the direct handler call then re-checks whether the current cost type may
                    // still be saved.
                    m_gcfk = "";
                    m_khjk = "";
                    cmbCostTypeName_SelectedIndexChanged(null, null);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (mType == "add" || mType == "fktj")
                {
                    // "edit" instead changes the caller's modCharge in place, so that object keeps
                    // the new values even if a later step fails.
                    modCharge = new tblPrjOtherCharge();
                }
                //验证非空
                if (txtPrjName.Text.Trim() == "" || txtPrjName.Text.Trim().Length < 1)
                {
                    txtPrjName.Focus();
                    // Checks run in this order: project, cost type, actual amount, payment
                    // category, date, and then the account further down. The first failure focuses
                    // its control and stops the save.
                    tMessage.MsgTip(txtPrjName,
                        "请选择工程名称。");
                    return;
                }
                DevComponents.DotNetBar.ComboBoxItem itemCostType = new DevComponents.DotNetBar.ComboBoxItem();
                // Looked up by the displayed text before that text is validated. The item's Name
                // and Text become fCostTypeID and fCostType.
                itemCostType = BLL.tDotNetBar.CmbSelect(cmbCostTypeName, "", cmbCostTypeName.Text);
                if (cmbCostTypeName.Text.Trim() == "" || cmbCostTypeName.Text.Trim().Length < 1)
                {
                    cmbCostTypeName.Focus();
                    tMessage.MsgTip(cmbCostTypeName,
                        "请选择费用类别。");
                    return;
                }

                // Only an exact zero is rejected; negative amounts pass.
                if (dobMoney.Value == 0)
                {
                    dobMoney.Focus();
                    tMessage.MsgTip(dobMoney,
                        "请输入实收金额。");
                    return;
                }
                DevComponents.DotNetBar.ComboBoxItem itemType = new DevComponents.DotNetBar.ComboBoxItem();
                itemType = BLL.tDotNetBar.CmbSelect(cmbType, "", cmbType.Text);
                if (cmbType.Text.Trim() == "" || cmbType.Text.Trim().Length < 1)
                {
                    cmbType.Focus();
                    tMessage.MsgTip(cmbType,
                        "请选择款项类别。");
                    return;
                }
                if (datTime.Text.Trim() == "" || datTime.Text.Trim().Length < 1)
                {
                    datTime.Focus();
                    tMessage.MsgTip(datTime,
                        "请选择费用日期。");
                    return;
                }

                //工程信息
                modCharge.fPrjID = txtProjectID.Text.Trim();
                modCharge.fPrjName = txtPrjName.Text.Trim();
                modCharge.fClientNb = txtClientID.Text.Trim();
                modCharge.fClientName = txtClientName.Text.Trim();

                // fType becomes "0" or "1", the Name values set in Load_Init.
                modCharge.fType = itemType.Name;
                modCharge.fCostType = itemCostType.Text;
                modCharge.fCostTypeID = itemCostType.Name;

                //费用信息
                modCharge.fTime = Utils.GetStandardDate(datTime.Text.Trim());

                // Only "add" draws the stored receipt number here. "edit" keeps the number already
                // on modCharge, and "fktj" assigns none.
                if (mType == "add")
                {
                    modCharge.fSJH = BLL.tdb.bllAutoNb.getNb_Storage("NO:", BLL.loginInfo.loginPart.fPartID);
                }
                modCharge.fSKFS = txtSKFS.Text.Trim();
                modCharge.fJBR = txtJBR.Text.Trim();
                modCharge.fJKR = txtJKR.Text.Trim();
                itemCostType = new DevComponents.DotNetBar.ComboBoxItem();
                // Reuses itemCostType for the chosen account. A missing item or blank Name stops
                // the save before anything is written to the database.
                itemCostType = BLL.tDotNetBar.CmbSelect(cmbBankAccount, "", cmbBankAccount.Text);
                if (itemCostType == null || itemCostType.Name.Trim().Length < 1)
                {
                    cmbBankAccount.Focus();
                    tMessage.MsgTip(cmbBankAccount,
                        "请选择收支账户。");
                    return;
                }
                // If GetModel finds nothing, fSpare1 and fSpare2 keep their previous values (the
                // old account when editing).
                tblBankAccount modBank = BLL.tdb.bllBankAccount.GetModel(itemCostType.Name);
                if (modBank != null)
                {
                    modCharge.fSpare1 = modBank.fBankAccountID;
                    modCharge.fSpare2 = modBank.fBankAccountName;
                }
                // Manager fields are copied only for 工程付款 (fType "0").
                if (modCharge.fType.Equals("0"))
                {
                    tblPrjInfo modPrj = BLL.tdb.bllPrjInfo.GetModel(txtProjectID.Text.Trim());
                    modCharge.fManagerName = txtItemName.Text;
                    modCharge.fManagerNb = txtItemID.Text;
                }
                modCharge.fMoney = Convert.ToDecimal(dobMoney.Value);
                modCharge.fYSMoney = Convert.ToDecimal(dobYSMoney.Value);
                modCharge.fTxt = txtfTxt.Text;

                //创建收支明细实体类
                tblMoneyInOut modIn = new tblMoneyInOut();
                if (modCharge.fID != null)
                {
                    // When the charge already has an ID, the first ledger entry linked through
                    // fPrjChargeID is reused and updated; otherwise a new entry is filled in.
                    List<tblMoneyInOut> moneyIn = BLL.tdb.bllMoneyInOut.GetModelList(" fPrjChargeID='" + SqlText(modCharge.fID) + "'");
                    if (moneyIn.Count > 0)
                    {
                        modIn = moneyIn[0];
                    }
                }
                modIn.fDate = modCharge.fTime;
                // Both payment categories are booked here with list type "211" 入账 and the amount
                // in fInMoney.
                modIn.fListTypeNb = "211";
                modIn.fListTypeName = "入账";
                modIn.fListName = modCharge.fCostType;
                modIn.fClientID = modCharge.fClientNb;
                modIn.fClientName = modCharge.fClientName;
                modIn.fJBUserName = modCharge.fJBR;
                // Captured before the next line overwrites it; for a brand-new entry it holds
                // whatever the new object starts with.
                string oldAccountID = modIn.fAccountID;
                modIn.fAccountID = modCharge.fSpare1;
                modIn.fAccountName = modCharge.fSpare2;
                modIn.fSpare2 = modCharge.fJKR;
                modIn.fInMoney = modCharge.fMoney;
                modIn.fInvoiceNb = modCharge.fSJH;
                modIn.fSpare1 = modCharge.fSKFS;
                modIn.fTxt = modCharge.fTxt;

                if (mType == "add"
                    || mType == "fktj")
                {
                    // The new charge gets a GUID, and the ledger entry stores it in fPrjChargeID.
                    // That link is what the "edit" path uses to find the entry again.
                    modCharge.fID = Utils.getGUID();
                    modCharge.fWriteTime = Utils.GetDateTime();
                    modCharge.fWriteUserID = BLL.loginInfo.loginUserInfo.fUserID;
                    modCharge.fWriteUserName = BLL.loginInfo.loginUserInfo.fUserName;
                    modCharge.fSort = 100;
                    modCharge.fIsUpdate = "0";
                    modCharge.fIsPay = "0";
                    modCharge.fIsPayClient = "0";
                    modCharge.fHX = 0;


                    //收支明细赋值
                    modIn.fMInOutID = Utils.getGUID();
                    modIn.fPrjChargeID = modCharge.fID;
                    modIn.fWriteTime = Utils.GetDateTime_dt();
                    modIn.fWriteUserName = BLL.loginInfo.loginUserInfo.fUserName;
                    modIn.fWriteUserID = BLL.loginInfo.loginUserInfo.fUserID;

                    // The ledger entry is added and the account balance recomputed before the
                    // charge itself is added.
                    BLL.tdb.bllMoneyInOut.Add(modIn);
                    string strM = "";
                    BLL.tdb.bllMoneyInOutMgr.MoneyInOutAccountSum(modIn.fAccountID, ref strM);
                    BLL.tdb.bllPrjOtherCharge.Add(modCharge);
                    tMessage.ShowMsg("添加成功。");
                    DialogResult = DialogResult.OK;

                    //添加工程-操作类型
                    string operType = "";
                    string emp1 = "";
                    string empName = "";
                    string itemID = "";
                    string itemName = "";
                    // 工程付款 is logged as 支出 against the manager, using the placeholder 没有项目经理 when
                    // the ID or name is empty. 客户交款 is logged as 收入 against the client. Any other
                    // fType leaves all three strings empty.
                    if (modCharge.fType == "0")         //工程付款
                    {
                        operType = "支出";
                        if (txtItemID.Text.Equals(""))
                        {
                            emp1 = "没有项目经理";
                        }
                        else
                        {
                            emp1 = txtItemID.Text;
                        }
                        if (txtItemName.Text.Equals(""))
                        {
                            empName = "没有项目经理";
                        }
                        else
                        {
                            empName = txtItemName.Text;
                        }
                    }
                    else if (modCharge.fType == "1")      //客户交款
                    {
                        operType = "收入";
                        emp1 = txtClientID.Text;
                        empName = txtClientName.Text;
                    }
                    // Joins the category and cost type with two spaces, for example "客户交款  水电预收".
                    string auto = itemType.Text + "  " + modCharge.fCostType;

                    string ret = "";
                    // A false result only shows the message in ret; the charge and ledger rows
                    // already added stay, and the save goes on.
                    if (!BLL.tUtils.Cost_PrjInOut(modCharge.fPrjID, modCharge.fID, auto, emp1, empName, operType,
                        Convert.ToDecimal(dobMoney.Value),
                        modCharge.fTime,
                        modCharge.fTxt,
                        ref ret))
                    {
                        tMessage.ShowMsg_Exclamation(ret);
                    }
                }
                else if (mType == "edit")
                {
                    //更新时候
                    if (!BLL.loginInfo.loginUserInfo.fPartID.Equals("000"))
                    {
                        // Writer fields change to the current user unless that user's part ID is
                        // "000"; fWriteTime is refreshed in every case.
                        modCharge.fWriteUserID = BLL.loginInfo.loginUserInfo.fUserID;
                        modCharge.fWriteUserName = BLL.loginInfo.loginUserInfo.fUserName;
                    }
                    modCharge.fWriteTime = Utils.GetDateTime();
                    //更新工程其他费用信息

                    BLL.tdb.bllPrjOtherCharge.Update(modCharge);
                    //更新收支明细

                    BLL.tdb.bllMoneyInOut.Update(modIn);
                    tMessage.ShowMsg("修改成功。");
                    //收支账号处理
                    string strM = "";
                    // The balance is recomputed after the entry update, for the newly chosen
                    // account and for the previous one when it changed.
                    BLL.tdb.bllMoneyInOutMgr.MoneyInOutAccountSum(modIn.fAccountID, ref strM);
                    if (!string.IsNullOrEmpty(oldAccountID) && oldAccountID != modIn.fAccountID)
                    {
                        BLL.tdb.bllMoneyInOutMgr.MoneyInOutAccountSum(oldAccountID, ref strM);
                    }
                    DialogResult = DialogResult.OK;

                }
                // Asked only after a completed add or edit, because validation failures return
                // earlier and exceptions jump to the catch.
                if (m_tmessIs && tMessage.ShowMsg_Question("是否重新计算出库限额？") == DialogResult.Yes)
                {
                    this.Name = "yes";
                }

                // Runs after the charge was written, so the sums below include the record just
                // saved.
                if (modCharge.fCostTypeID.Equals("Charge_6"))//如果是水电预收
                {
                    // One batch with three result sets: the item_sd quote amount and ID, the
                    // summed Charge_6 and Charge_2 amounts (NULL becomes 0), and the fIsCheck='6'
                    // milestone ID.
                    string prjSql = "select fQDMoney,fPrjQuoteID  from tblPrjQuote   where fSyncRecordStatus>=0 and tblPrjQuote.fPrjID='"
                    + SqlText(modCharge.fPrjID) + "'  and tblPrjQuote.fQuoteTypeID='item_sd'";

                    prjSql += " select (case when sum(fmoney) is null then 0 else sum(fmoney) end) as 水电预收 from tblPrjOtherCharge where fSyncRecordStatus>=0 and fprjid='"
                    + SqlText(modCharge.fPrjID) + "' and fcosttypeid in ('Charge_6','Charge_2') ";

                    prjSql += " select fID as 客户交款节点ID from tblNodePay where fSyncRecordStatus>=0 and fPrjID='" + SqlText(modCharge.fPrjID) + "'  and  fIsCheck='6'";

                    DataSet ds = BLL.tdb.dbSQLRemote.Query(prjSql);
                    decimal decSD = 0;
                    decimal decsdps = 0;
                    string strcheck = "";
                    string strQuery = "";
                    DataTable dtab = null;
                    dtab = ds.Tables[0];
                    if (dtab != null && dtab.Rows.Count > 0)
                    {
                        // With no item_sd quote row, decSD stays 0 and strQuery "", so the amount
                        // saved below is simply minus the collected total.
                        decSD = Utils.ObjToDecimal(dtab.Rows[0]["fQDMoney"].ToString(), 0);
                        strQuery = dtab.Rows[0]["fPrjQuoteID"].ToString();
                    }
                    dtab = null;
                    dtab = ds.Tables[1];
                    if (dtab != null && dtab.Rows.Count > 0)
                    {
                        decsdps = Utils.ObjToDecimal(dtab.Rows[0]["水电预收"].ToString(), 0);
                    }
                    dtab = null;
                    dtab = ds.Tables[2];
                    if (dtab != null && dtab.Rows.Count > 0)
                    {
                        strcheck = dtab.Rows[0]["客户交款节点ID"].ToString();
                    }

                    // Example: a quote fQDMoney of 5000 and collected Charge_6 and Charge_2
                    // totalling 3000 give 2000. The milestone is created when no fIsCheck='6' row
                    // exists and updated otherwise.
                    if (strcheck.Equals(""))
                    {
                        //添加
                        BLL.tdb.bllNodePayMgr.SaveSD(modCharge.fPrjID, strQuery, "水电预算金额减预收金额", decSD - decsdps, BLL.loginInfo.loginUserInfo, 1, "add");
                    }
                    else
                    {
                        //修改
                        BLL.tdb.bllNodePayMgr.SaveSD(modCharge.fPrjID, strQuery, "水电预算金额减预收金额", decSD - decsdps, BLL.loginInfo.loginUserInfo, 1, "edit");
                    }
                }
                else if (modCharge.fCostTypeID.Equals("Charge_item_1"))//如果是水电实际发生
                {
                    // Same pattern with four result sets; the fourth reads the project's fFBXS
                    // factor, which scales the quote amount.
                    string prjSql = "select fQDMoney,fPrjQuoteID  from tblPrjQuote   where fSyncRecordStatus>=0 and tblPrjQuote.fPrjID='"
                    + SqlText(modCharge.fPrjID) + "'  and tblPrjQuote.fQuoteTypeID='item_sd'";

                    prjSql += " select (case when sum(fmoney) is null then 0 else sum(fmoney) end) as 水电实际发生 from tblPrjOtherCharge where fSyncRecordStatus>=0 and fprjid='"
                    + SqlText(modCharge.fPrjID) + "' and fcosttypeid in ('Charge_item_1') ";

                    prjSql += " select fID as 工程付款节点ID from tblNodePay where fSyncRecordStatus>=0 and fPrjID='" + SqlText(modCharge.fPrjID) + "'  and  fIsCheck='7'";

                    prjSql += " select fFBXS from tblprjinfo where fPrjID='" + SqlText(modCharge.fPrjID) + "'";

                    DataSet ds = BLL.tdb.dbSQLRemote.Query(prjSql);
                    decimal dec = 0;
                    decimal decsd = 0;
                    string strcheck = "";
                    string strQuery = "";
                    decimal fFBXS = 0;
                    DataTable dtab = null;
                    dtab = ds.Tables[3];
                    if (dtab != null && dtab.Rows.Count > 0)
                    {
                        fFBXS = Utils.ObjToDecimal(dtab.Rows[0]["fFBXS"].ToString(), 0);
                        if (fFBXS<=0)
                        {
                            // A zero or negative factor leaves the milestone untouched and skips
                            // the explicit Close at the end, even though the charge has already
                            // been saved. A missing project row leaves fFBXS at 0 without
                            // returning, so dec stays 0.
                            return;
                        }
                    }
                    dtab = null;
                    dtab = ds.Tables[0];
                    if (dtab != null && dtab.Rows.Count > 0)
                    {
                        dec = Utils.ObjToDecimal(dtab.Rows[0]["fQDMoney"].ToString(), 0);
                        // Example: fQDMoney 10000 with fFBXS 0.6 gives 6000. If the Charge_item_1
                        // total is 2500, SaveSDPrj receives 3500.
                        dec = dec * fFBXS;

                        strQuery = dtab.Rows[0]["fPrjQuoteID"].ToString();
                    }
                    dtab = null;
                    dtab = ds.Tables[1];
                    if (dtab != null && dtab.Rows.Count > 0)
                    {
                        decsd = Utils.ObjToDecimal(dtab.Rows[0]["水电实际发生"].ToString(), 0);

                    }
                    dtab = null;
                    dtab = ds.Tables[2];
                    if (dtab != null && dtab.Rows.Count > 0)
                    {
                        strcheck = dtab.Rows[0]["工程付款节点ID"].ToString();
                    }

                    if (strcheck.Equals(""))
                    {
                        //添加
                        BLL.tdb.bllNodePayMgr.SaveSDPrj(modCharge.fPrjID, strQuery, "水电付款", dec - decsd, BLL.loginInfo.loginUserInfo, 1, "add");
                        string stroper = "";
                        // A workflow task is started only when the milestone is first created, not
                        // when it is updated.
                        BLL.tdb.bllWF.TaskAdd("wf_pay", strQuery, BLL.loginInfo.loginUserInfo, null, ref stroper);
                    }
                    else
                    {
                        //修改
                        BLL.tdb.bllNodePayMgr.SaveSDPrj(modCharge.fPrjID, strQuery, "水电付款", dec - decsd, BLL.loginInfo.loginUserInfo, 1, "edit");

                    }
                }
            }
            catch
            {
                // Any exception ends here. Records written before the failure stay written. "fktj"
                // mode shows the same message as "add".
                if (mType == "add" || mType == "fktj")
                {
                     
                   tMessage.ShowMsg_Exclamation("添加失败。");
                }
                else if (mType == "edit")
                {
                    tMessage.ShowMsg_Exclamation("修改失败。");
                }
                return;
            }
            // Reached after a completed save, including modes that neither add nor edit.
            this.Close();
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btnQD_Click(object sender, EventArgs e)
        {
            // The only visible button in "view" mode; it closes the form without saving.
            this.Close();
        }
        /// <summary>
        /// 选择款项类别
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Looked up by the displayed text, so the blank item and unknown texts leave the
                // lists and labels as they are.
                DevComponents.DotNetBar.ComboBoxItem itemI = BLL.tDotNetBar.CmbSelect(cmbType, "", cmbType.Text);
                if (itemI != null)
                {
                    if (itemI.Name.Equals("0"))  //工程付款
                    {
                        // Replacing the cost list drops the current cost-type choice. The manager
                        // box and the client-name box share the same spot on the panel, so only
                        // one of them is shown.
                        cmbCostTypeName.Items.Clear();
                        IXVANOR.BLL.tUtils.LoadListCmb("Item_Charge", "", ref this.cmbCostTypeName);
                        labelX7.Visible = true;//项目经理
                        labelX4.Visible = false;//客户姓名
                        txtClientName.Visible = false;//客户姓名
                        txtItemName.Visible = true;//项目经理
                    }
                    else if (itemI.Name.Equals("1"))//客户交款
                    {
                        cmbCostTypeName.Items.Clear();
                        IXVANOR.BLL.tUtils.LoadListCmb("Client_Charge", "", ref this.cmbCostTypeName);
                        labelX7.Visible = false;//项目经理
                        labelX4.Visible = true;//客户姓名
                        txtClientName.Visible = true;//客户姓名
                        txtItemName.Visible = false;//项目经理
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// 选择费用类别
        /// </summary>
        private void cmbCostTypeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs first so that the flags below reflect the current project's milestones.
                QuoteGCSDJFK();
                // If no item matches the text, itemI is null and the catch leaves btnSave as it
                // was.
                DevComponents.DotNetBar.ComboBoxItem itemI = BLL.tDotNetBar.CmbSelect(cmbCostTypeName, "", cmbCostTypeName.Text);
                // Only the two water/electric cost types are gated by milestone state. When a flag
                // is still empty, no milestone exists and btnSave is enabled.
                if (itemI.Name.Equals("Charge_item_1"))
                {
                    //工程付款单不能重复保存
                    if (!m_gcfk.Equals("1"))
                    {
                        btnSave.Enabled = true;
                    }
                    else if (m_gcfk.Equals("1"))
                    {
                        // Example: once the fIsCheck='7' milestone has fIsComplete other than "0",
                        // m_gcfk is "1", so saving 水电实际发生 is disabled and the reason is shown.
                        btnSave.Enabled = false;
                        tMessage.ShowMsg_Exclamation("工程的工程水电付款已开始付款，不能在添加" + itemI.Text);
                    }
                }
                else if (itemI.Name.Equals("Charge_6"))
                {
                    //客户交款单不能重复保存
                    if (!m_khjk.Equals("1"))
                    {
                        btnSave.Enabled = true;
                    }
                    else if (m_khjk.Equals("1"))
                    {
                        btnSave.Enabled = false;

                        tMessage.ShowMsg_Exclamation("工程的客户水电交款已交款，不能在添加" + itemI.Text);
                    }
                }
                else
                {
                    // Every other cost type re-enables saving that an earlier water/electric
                    // choice may have disabled.
                    btnSave.Enabled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 判断工程付款单与客户交款单是否已经做了动作，设置状态
        /// </summary>
        private void QuoteGCSDJFK()
        {
            try
            {
                //获取工程付款状态
                if (m_gcfk.Equals("") || m_khjk.Equals(""))
                {
                    // Two result sets, one per milestone type, both filtered on
                    // fSyncRecordStatus>=0 and the current project.
                    string prjSql = " select fID as 工程付款节点ID,fIsComplete from tblNodePay where fSyncRecordStatus>=0 and fPrjID='" + SqlText(modfrj.fPrjID) + "'  and  fIsCheck='7'";
                    prjSql += " select fID as 客户交款节点ID,fIsComplete from tblNodePay where fSyncRecordStatus>=0 and fPrjID='" + SqlText(modfrj.fPrjID) + "'  and  fIsCheck='6'";
                    DataSet ds = BLL.tdb.dbSQLRemote.Query(prjSql);
                    DataTable dtab = null;

                    dtab = ds.Tables[0];
                    if (dtab != null && dtab.Rows.Count > 0)
                    {
                        // Only the first row counts. fIsComplete "0" gives "0"; any other value,
                        // including NULL read as "", gives "1". If no row exists the flag stays
                        // "", so the query runs again on the next call.
                        if (dtab.Rows[0]["fIsComplete"].ToString().Equals("0"))
                        {
                            m_gcfk = "0";
                        }
                        else
                        {
                            m_gcfk = "1";
                        }
                    }
                    dtab = null;
                    dtab = ds.Tables[1];
                    if (dtab != null && dtab.Rows.Count > 0)
                    {
                        if (dtab.Rows[0]["fIsComplete"].ToString().Equals("0"))
                        {
                            m_khjk = "0";
                        }
                        else
                        {
                            m_khjk = "1";
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal, for
            // example ab'c becomes ab''c; null becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion
    }
}
