/*
 * Lets a user enter or edit one client bill record, such as a visit, an appointment or a
 * complaint, whose kind is given by modType. The Load event runs Load_Init, which resolves the
 * type (from the caller or from the menu row in Tag), relabels the date and list fields and sets
 * which of them are visible. It then calls Load_Data, which fills the controls from modInfo when
 * mType is "edit", or leaves them blank for a new entry. Picking a client goes through loadPrjIn,
 * which rebuilds the project dropdown and its detail boxes. btnSave_Click validates the inputs and
 * copies them into modInfo, resolves or creates the client, then adds or updates the record, and
 * may send an email and create work-task reminders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BELVATRA.Model;
using BELVATRA.Common;

using IXVANOR.BLL;
using IXVANOR.Selected;
using DevComponents.DotNetBar;
using IXVANOR.BaseInfo;


namespace IXVANOR.ClientInfo
{
    public partial class frmClientBillInfo : Office2007Form
    {
        /// <summary>
        /// Bill type record. Its fName picks the date labels, its list name and number fields
        /// decide which combos appear and how they load, and its fCBLTID is written into new
        /// records.
        /// </summary>
        public tblClientBillListType modType;
        /// <summary>
        /// Record being edited. When it is null or mType is "add", btnSave_Click replaces it with a
        /// new instance before copying the control values into it.
        /// </summary>
        public tblClientBillList modInfo;

        public string sTitleName = "";
        /// <summary>
        /// Menu number taken from the menu row. CheckClientGL and CheckClient use it as the parent
        /// id (fPID) when they look up base-type nodes.
        /// </summary>
        public string MenuNb = "";
        /// <summary>
        /// Optional parent node id. When it is empty, CheckClientGL files new clients under the
        /// root node found below MenuNb. Otherwise it files them directly under this id.
        /// </summary>
        public string M_XZMenuNb = "";
        /// <summary>
        /// Form mode. Load_Data and btnSave_Click check for "edit" and "add", and Load_Init sets it
        /// to "add" when the form is opened from a menu row with no mode given.
        /// </summary>
        public string mType = "";
        public string TypeID = "";
        /// <summary>
        /// Project item last resolved from cmbPrjName. Load_Data, loadPrjIn,
        /// cmbPrjName_SelectedIndexChanged and btnSave_Click each set it again before they read it.
        /// </summary>
        private ComboBoxItem cmbPrj;

        public frmClientBillInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 条件字符串中的单引号转义
        /// </summary>
        private static string SqlStr(string value)
        {
            // Doubles each single quote so a value can sit inside the '...' literals of the filter
            // strings built in this form, and turns null into "". For example, O'Neil becomes
            // O''Neil.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 加载数据
        //加载事件
        private void frmClientBillInfo_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Styling has its own try block, so a styling failure is ignored and Load_Init
                    // still runs.
                    tUtils.LoadStyle_pan(ref panelEx1);
                    tUtils.LoadStyle_pan(ref panelEx2);
                    tUtils.LoadStyle_pan(ref panelEx3);
                    tUtils.LoadStyle_pan(ref panelEx5);
                }
                catch { }

                // Any exception from Load_Init is swallowed here, and the form stays open in
                // whatever state it reached.
                Load_Init();

            }
            catch { }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void Load_Init()
        {
            try
            {
                // Opened from its menu row (Tag = menu number), the bill type is the row's fParam1 and
                // a new record is entered.
                if (modType == null && this.Tag != null)
                {
                    TWFMenu modMenu = tdb.bllMenu.GetModel(this.Tag.ToString());
                    if (modMenu != null)
                    {
                        MenuNb = modMenu.fMenuNb;
                        modType = tdb.bllClientBillListType.GetModel(modMenu.fParam1);
                    }
                    if (mType.Length < 1)
                    {
                        mType = "add";
                    }
                }
                if (modType == null)
                {
                    // With no bill type there is nothing to configure the form from, so it closes.
                    // The return stops the code below from dereferencing a null modType.
                    tMessage.ShowMsg_Exclamation("单据类型错误，请退出重新执行相关操作。");
                    this.Close();
                    return;
                }
                this.Text = modType.fName + "信息管理";
                // Only the visit, appointment and complaint types keep the second date picker and
                // give it their own label. For every other type, the next-date label and picker
                // are hidden.
                if (modType.fName == "客户回访")
                {
                    labelX10.Text = "下次回访日期：";
                    labelX11.Text = "回访日期：";
                }
                else if (modType.fName == "客户预约")
                {
                    labelX10.Text = "下次预约日期：";
                    labelX11.Text = "预约日期：";
                }
                else if (modType.fName == "客户投诉")
                {
                    labelX10.Text = "    处理日期：";
                    labelX11.Text = "投诉日期：";
                }
                else
                {
                    if (modType.fName == "客户联系")
                    {
                        labelX11.Text = "联系日期：";
                    }
                    if (modType.fName == "客户咨询")
                    {
                        labelX11.Text = "咨询日期：";
                    }
                    labelX10.Visible = false;
                    dtXCHFDate.Visible = false;
                }
                labTitle.Text = this.Text;
                // List 1 is shown only when the type names it, and the name becomes the label. For
                // example, a fNameList1 of "  来源 " gives "来源：". Load_Data and btnSave_Click later
                // read cmbList_1.Visible to decide whether to load, validate and save this list.
                if (modType.fNameList1 != null && modType.fNameList1.Trim().Length > 0)
                {
                    labList_1.Text = modType.fNameList1.Trim() + "：";
                    labList_1.Visible = true;
                    cmbList_1.Visible = true;
                }
                else
                {
                    labList_1.Visible = false;
                    cmbList_1.Visible = false;
                }
                if (modType.fNameList2 != null && modType.fNameList2.Trim().Length > 0)
                {
                    labList_2.Text = modType.fNameList2.Trim() + "：";
                    labList_2.Visible = true;
                    cmbList_2.Visible = true;
                }
                else
                {
                    labList_2.Visible = false;
                    cmbList_2.Visible = false;
                }
                // A non-blank fNameTxt relabels the memo box. When it is blank, the designer label
                // stays.
                if (modType.fNameTxt != null && modType.fNameTxt.Trim().Length > 0)
                {
                    labMero.Text = modType.fNameTxt.Trim() + "：";
                }

                // The warranty-card box appears only when the trimmed fNameTxt is exactly "回访记录".
                if (modType.fNameTxt != null && modType.fNameTxt.Trim().Length > 0 && modType.fNameTxt.Trim().Equals("回访记录"))
                {
                    chbCard.Visible = true;
                }
                else
                {
                    chbCard.Visible = false;
                }


                // Load_Data must run after the visibility settings above, because its branches
                // test cmbList_1.Visible and cmbList_2.Visible.
                Load_Data();
                //判断是否客户单据信息电话权限
                if (!IXVANOR.BLL.tUtils.checkPopedom("230807"))
                {
                    // The phone box is changed by PSText only after Load_Data has filled it, and
                    // only for users who fail this permission check.
                    IXVANOR.BLL.tUtils.PSText(ref txtTel, true);
                }

            }
            catch { }
        }

        //加载数据
        private void Load_Data()
        {
            try
            {
                // Resets the inputs before each load. The related-person box defaults to the
                // logged-in user's name, and the edit path may overwrite it.
                txtClientName.Text = "";
                txtClientID.Text = "";
                txtMero.Text = "";
                txtMgrID.Text = "";
                txtMgrName.Text = loginInfo.loginUserInfo.fUserName;
                txtTel.Text = "";
                chbCard.Checked = false;
                
                //判断是否客户登录
                if (loginInfo.loginUserInfo.fUserID.Equals("ClientLogin"))
                {
                    txtClientName.ButtonCustom.Enabled = false;
                    List<tblClientInfo> modClient =  tdb.bllClientInfo.GetModelList(" fmobile='"+SqlStr(loginInfo.loginUserInfo.fUserNb)+"'");
                    if (modClient.Count > 0)
                    {
                        loadPrjIn(modClient[0]);
                    }
                    else
                    {
                        // With no matching client, the method returns before the date and the
                        // dropdown lists are loaded.
                        tMessage.ShowMsg_Exclamation("请检查电话是否正确。");
                        return;
                    }
                }
                
                // The date defaults to the current time, which the edit path replaces when the
                // stored fDate has a value.
                dtDate.Value = Utils.GetDateTime_dt();

                if (mType.Equals("edit"))
                {
                    // In edit mode the client picker button is hidden, so the record keeps its
                    // stored client.
                    txtClientName.ButtonCustom.Visible = false;
                    txtClientName.Text = modInfo.fClientName;
                    txtClientID.Text = modInfo.fClientID;
                    txtMero.Text = modInfo.fTxt;
                    txtMgrID.Text = modInfo.fMgrID;
                    txtMgrName.Text = modInfo.fMgrName;
                    txtBXQ.Text = modInfo.fBXQ;
                    txtTel.Text = modInfo.fTel;

                    // Rebuilds the project list for the stored client. Each item keeps the project
                    // id in Name and the project name in Text, which later lookups use as the key
                    // and the display value.
                    cmbPrjName.Items.Clear();
                    ComboBoxItem cmbI = new ComboBoxItem();
                    List<tblPrjInfo> ModPrjList = new List<tblPrjInfo>();
                    ModPrjList = tdb.bllPrjInfo.GetModelList("fClientID='" + SqlStr(txtClientID.Text) + "'");
                    foreach (tblPrjInfo pmodel in ModPrjList)
                    {
                        cmbI = new ComboBoxItem();
                        cmbI.Name = pmodel.fPrjID;
                        cmbI.Text = pmodel.fPrjName;
                        cmbPrjName.Items.Add(cmbI);
                    }

                    // CmbSelect is given the stored project name. When it returns an item, that
                    // item is selected and the designer, item manager, sign date and txtGC boxes
                    // are filled from the project record.
                    cmbPrj = tDotNetBar.CmbSelect(cmbPrjName, "", modInfo.fPrjName);
                    if (cmbPrj != null)
                    {
                        cmbPrjName.SelectedItem = cmbPrj;
                        
                        tblPrjInfo modPrj = new tblPrjInfo();
                        modPrj = tdb.bllPrjInfo.GetModel(cmbPrj.Name);
                        txtSJSName.Text = modPrj.fSJSUserName;
                        txtItemMgrName.Text = modPrj.fItemMgrName;
                        txtQDDate.Text = modPrj.fQDDateTime;
                        txtGC.Text = modPrj.fPrjMgrName;
                        
                        //签单日期取客户单里面的日期
                        DataTable dtItem = tdb.bllPrjQuote.GetList("fPrjID='" + SqlStr(cmbPrj.Name) + "' AND fQuoteTypeID='item'").Tables[0];
                        if (dtItem != null && dtItem.Rows.Count > 0)
                        {
                            txtQDDate.Text = dtItem.Rows[0]["fQDDate"].ToString();
                        }
                    }

                    if (modInfo.fDate.HasValue)
                    {
                        dtDate.Value = modInfo.fDate.Value;
                    }
                    if (modInfo.fXCHFDate.HasValue)
                    {
                        dtXCHFDate.Value = modInfo.fXCHFDate.Value;
                    }
                    // The shop list is loaded from list number "119", with the stored shop id
                    // passed as the value to preselect.
                    tUtils.LoadListCmb("119", modInfo.fShopID, ref cmbShop);
                    if (cmbList_1.Visible)
                    {
                        if (modType.fNbList1 != null && modType.fNbList1.Trim().Length > 0)
                        {
                            tUtils.LoadListCmb(modType.fNbList1.Trim(), modInfo.fList1_Nb, ref cmbList_1);
                        }
                    }
                    if (cmbList_2.Visible)
                    {
                        if (modType.fNbList2 != null && modType.fNbList2.Trim().Length > 0)
                        {
                            tUtils.LoadListCmb(modType.fNbList2.Trim(), modInfo.fList2_Nb, ref cmbList_2);
                        }
                    }
                    // When the type names a second list but gives it no list number, a user picker
                    // (txtUserName) takes the place of cmbList_2. The stored dealing person fills
                    // it, and txtID gets that user's id for AddWorkTask.
                    if (modType.fNameList2 != null && modType.fNameList2.Trim().Length > 0)
                    {
                        if (modType.fNbList2 == null || modType.fNbList2.Trim().Length < 1)
                        {
                            cmbList_2.Visible = false;
                            txtUserName.Visible = true;
                            txtUserName.Text = modInfo.fDealPersonName;
                            txtUserNb.Text = modInfo.fDealPersonNb;
                            TWFUserInfo model = new TWFUserInfo();
                            model = tdb.bllUserInfo.GetModel(modInfo.fDealPersonNb);
                            if (model != null)
                            {
                                txtID.Text = model.fUserID;
                            }
                        }
                    }
                    // Only a stored fIsCard of "1" ticks the box. Any other value leaves the box
                    // unticked, as the reset above set it.
                    if (modInfo.fIsCard != null && !modInfo.fIsCard.Equals("") && modInfo.fIsCard.Equals("1"))
                    {
                        chbCard.Checked = true;
                    }
                }
                else
                {
                    // In add mode the lists are loaded with an empty value, so nothing is
                    // preselected.
                    txtClientName.ButtonCustom.Visible = true;
                    tUtils.LoadListCmb("119", "", ref cmbShop);
                    if (cmbList_1.Visible)
                    {
                        if (modType.fNbList1 != null && modType.fNbList1.Trim().Length > 0)
                        {
                            tUtils.LoadListCmb(modType.fNbList1.Trim(), "", ref cmbList_1);
                        }
                    }
                    if (cmbList_2.Visible)
                    {
                        if (modType.fNbList2 != null && modType.fNbList2.Trim().Length > 0)
                        {
                            tUtils.LoadListCmb(modType.fNbList2.Trim(), "", ref cmbList_2);
                        }
                    }
                    if (modType.fNameList2 != null && modType.fNameList2.Trim().Length > 0)
                    {
                        if (modType.fNbList2 == null || modType.fNbList2.Trim().Length < 1)
                        {
                            cmbList_2.Visible = false;
                            txtUserName.Visible = true;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Load errors are shown to the user as the exception message, and the form stays
                // open.
                tMessage.ShowMsg_Exclamation(e.Message);
            }
        }

        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Trims before validation, so text made only of spaces counts as empty in the
                // checks below.
                txtClientID.Text = txtClientID.Text.Trim();
                txtClientName.Text = txtClientName.Text.Trim();
                txtMero.Text = txtMero.Text.Trim();
                txtMgrID.Text = txtMgrID.Text.Trim();
                txtBXQ.Text = txtBXQ.Text.Trim();
                txtMgrName.Text = txtMgrName.Text.Trim();
                txtTel.Text = txtTel.Text.Trim();

                // A new record gets a fresh GUID, is marked shown, and gets the type id and the
                // logged-in user as its writer. In add mode this happens again on each save
                // attempt, so values from a failed attempt are not carried over.
                if (modInfo == null || mType.Equals("add"))
                {
                    modInfo = new tblClientBillList();
                    modInfo.fID = Utils.getGUID();
                    modInfo.fIsShow = "1";
                    modInfo.fCBLTID = modType.fCBLTID;
                    modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    modInfo.fWriteTime = Utils.GetDateTime_dt();
                }
                // The checks run in this order: client name, date, memo, related person. The first
                // one that fails focuses its control, shows a tip and returns, which leaves
                // modInfo only partly filled and the form open.
                if (txtClientName.Text.Trim() == "")
                {
                    txtClientName.Focus();
                    tMessage.MsgTip(txtClientName, "请输入/选择客户。");
                    return;
                }
                modInfo.fClientName = txtClientName.Text;
                modInfo.fJM = tUtils.GetChinesePinYinCode(txtClientName.Text);
                if (dtDate.Text == null || dtDate.Text.Trim().Length < 1)
                {
                    dtDate.Focus();
                    tMessage.MsgTip(dtDate, "请选择日期。");
                    return;
                }
                if (txtMero.Text == null || txtMero.Text.Trim().Length < 1)
                {
                    txtMero.Focus();
                    tMessage.MsgTip(txtMero, "请输入内容。");
                    return;
                }
                if (txtMgrName.Text == null || txtMgrName.Text.Trim().Length < 1)
                {
                    txtMgrName.Focus();
                    tMessage.MsgTip(txtMgrName, "请输入关联人员。");
                    return;
                }
                ComboBoxItem cmbI1;
                // When the typed shop resolves to an item with a non-blank Name, its id and text
                // are stored. Otherwise the free text becomes fShopName with an empty fShopID. For
                // example, a typed shop name that is not in the list is saved with fShopID "".
                cmbI1 = tDotNetBar.CmbSelect(cmbShop, "", cmbShop.Text);
                if (cmbI1 == null || cmbI1.Name.Trim().Length < 1)
                {
                    modInfo.fShopID = "";
                    modInfo.fShopName = "";
                    modInfo.fShopName = cmbShop.Text.Trim();
                }
                else
                {
                    modInfo.fShopID = cmbI1.Name.Trim();
                    modInfo.fShopName = cmbI1.Text.Trim();
                }
                // A visible list 1 is required. Free text that matches no item is accepted as the
                // name, and only empty text is rejected.
                if (cmbList_1.Visible)
                {
                    cmbI1 = tDotNetBar.CmbSelect(cmbList_1, "", cmbList_1.Text);
                    if (cmbI1 == null || cmbI1.Name.Trim().Length < 1)
                    {
                        modInfo.fList1_Nb = "";
                        modInfo.fList1_Name = "";
                        modInfo.fList1_Name = cmbList_1.Text.Trim();
                        if (modInfo.fList1_Name.Length < 1)
                        {
                            cmbList_1.Focus();
                            tMessage.MsgTip(cmbList_1, labList_1.Text + "不允许为空。");
                            return;
                        }
                    }
                    else
                    {
                        modInfo.fList1_Nb = cmbI1.Name.Trim();
                        modInfo.fList1_Name = cmbI1.Text.Trim();
                    }
                }
                // List 2 follows the same rules as list 1 but may be left empty.
                if (cmbList_2.Visible)
                {
                    cmbI1 = tDotNetBar.CmbSelect(cmbList_2, "", cmbList_2.Text);
                    if (cmbI1 == null || cmbI1.Name.Trim().Length < 1)
                    {
                        modInfo.fList2_Nb = "";
                        modInfo.fList2_Name = "";
                        modInfo.fList2_Name = cmbList_2.Text.Trim();
                    }
                    else
                    {
                        modInfo.fList2_Nb = cmbI1.Name.Trim();
                        modInfo.fList2_Name = cmbI1.Text.Trim();
                    }
                }
                if (chbCard.Checked)
                {
                    modInfo.fIsCard = "1";
                }
                else
                {
                    modInfo.fIsCard = "0";
                }

                // This second trim also covers the user picker boxes, whose values become the
                // dealing person fields used for the email and the work task.
                txtClientID.Text = txtClientID.Text.Trim();
                txtClientName.Text = txtClientName.Text.Trim();
                txtMero.Text = txtMero.Text.Trim();
                txtMgrID.Text = txtMgrID.Text.Trim();
                txtMgrName.Text = txtMgrName.Text.Trim();
                txtTel.Text = txtTel.Text.Trim();
                txtUserNb.Text = txtUserNb.Text.Trim();
                txtUserName.Text = txtUserName.Text.Trim();
                modInfo.fDealPersonNb = txtUserNb.Text;
                modInfo.fDealPersonName = txtUserName.Text;
                modInfo.fClientID = txtClientID.Text;
                modInfo.fClientName = txtClientName.Text;
                modInfo.fJM = tUtils.GetChinesePinYinCode(txtClientName.Text);
                modInfo.fBXQ = txtBXQ.Text.Trim();
                modInfo.fTxt = txtMero.Text;
                modInfo.fMgrID = txtMgrID.Text;
                modInfo.fMgrName = txtMgrName.Text;

                // The project is written only when an item resolves. When none does, modInfo keeps
                // any fPrjID and fPrjName it already had.
                cmbPrj = tDotNetBar.CmbSelect(cmbPrjName, "", cmbPrjName.Text);
                if (cmbPrj != null)
                {
                    modInfo.fPrjID = cmbPrj.Name;
                    modInfo.fPrjName = cmbPrj.Text;
                }

                modInfo.fTel = txtTel.Text;
                modInfo.fDate = dtDate.Value;
                // When a next date is set, it may not be earlier than the main date; equal dates
                // pass. The tip is built from the two labels with "：" removed, for example
                // "下次回访日期必须大于回访日期。".
                if (dtXCHFDate.Text != "" && dtDate.Value > dtXCHFDate.Value)
                {
                    tMessage.MsgTip(dtXCHFDate, labelX10.Text.Replace("：", "") + "必须大于" + labelX11.Text.Replace("：", "") + "。");
                    dtXCHFDate.Focus();
                    return;
                }
                if (dtXCHFDate.Text != "")
                {
                    modInfo.fXCHFDate = dtXCHFDate.Value;
                }
                // SaveListCmb is called with the typed text of each list: the shop list always,
                // and lists 1 and 2 only when visible.
                tUtils.SaveListCmb("119", cmbShop.Text);
                if (cmbList_1.Visible)
                {
                    tUtils.SaveListCmb(modType.fNbList1, cmbList_1.Text);
                }
                if (cmbList_2.Visible)
                {
                    tUtils.SaveListCmb(modType.fNbList2, cmbList_2.Text);
                }

                // With no client id, clients are matched by the same name whose mobile or landline
                // equals the phone. The user may reuse the first match; declining returns and
                // keeps the form open.
                if (txtClientID.Text.Trim().Length < 1)
                {
                    List<tblClientInfo> ModelType = tdb.bllClientInfo.GetModelList(" fClientName='" + SqlStr(txtClientName.Text) + "' and (fMobile='" + SqlStr(txtTel.Text) + "' or fTel='" + SqlStr(txtTel.Text) + "') ");
                    if (ModelType != null && ModelType.Count > 0 && ModelType[0] != null)
                    {
                        if (tMessage.ShowMsg_Question("客户“" + txtClientName.Text + "/" + txtTel.Text + "”已经存在，是否使用系统中的客户信息？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            txtClientID.Text = ModelType[0].fClientID;
                        }
                        else
                        {
                            txtClientName.Focus();
                            tMessage.MsgTip(txtClientName, "系统中已存在客户名称、电话号码相同客户，请修改。");
                            return;
                        }
                    }
                    else
                    {
                        // With no match, a prefilled client is built, with the phone used as both
                        // landline and mobile, and frmClientInfo is opened on it. After OK,
                        // fClientID is read back from that same object.
                        tblClientInfo modClientAdd = new tblClientInfo();
                        modClientAdd.fClientID = Utils.getGUID();
                        modClientAdd.fClientName = txtClientName.Text;

                        modClientAdd.fTel = txtTel.Text;
                        modClientAdd.fMobile = txtTel.Text;
                        modClientAdd.fJM = modInfo.fJM;
                        // The new client's date comes from the bill date text, or from the remote
                        // server time when that text is empty.
                        if (dtDate.Text != null && dtDate.Text.Trim().Length > 0)
                        {
                            modClientAdd.fDate = Utils.GetStandardDate(dtDate.Text);
                        }
                        else
                        {
                            modClientAdd.fDate = Utils.GetStandardDate(tdb.Common_Utils.GetDateTime_Remote());
                        }
                        frmClientInfo fClient = new frmClientInfo();
                        fClient.mType = "add";
                        fClient.TypeID = "";
                        fClient.modInfo = modClientAdd;
                        fClient.Icon = this.Icon;
                        if (fClient.ShowDialog() == DialogResult.OK)//判断是否成功
                        {
                            if (modClientAdd.fClientID == null || modClientAdd.fClientID.Trim().Length < 1)
                            {
                                txtClientName.Focus();
                                tMessage.MsgTip(txtClientName, "验证客户失败。");
                                return;
                            }
                            else
                            {
                                txtClientID.Text = modClientAdd.fClientID;
                            }
                        }
                        else
                        {
                            txtClientName.Focus();
                            tMessage.MsgTip(txtClientName, "系统中没有该客户，请点击保存添加。");
                            return;
                        }
                    }
                    modInfo.fClientID = txtClientID.Text;
                }
                // The update time is set on every save, and in add mode the write time is set
                // again just below.
                modInfo.fUpdateTime = Utils.GetDateTime_dt();
                // A new entry is stored only when CheckClientGL returns true. When it returns
                // false, nothing is added, a message is shown, and the form stays open.
                if (mType.Equals("add"))
                {
                    modInfo.fWriteTime = Utils.GetDateTime_dt();
                    if (CheckClientGL(modInfo.fClientID))
                    {
                        tdb.bllClientBillList.Add(modInfo);

                        // 分配给客户投诉处理人发EMail
                        if (!modInfo.fDealPersonNb.Equals("") && !modInfo.fDealPersonName.Equals(""))
                        {
                            TWFUserInfo DealPersonModel = new TWFUserInfo();
                            DealPersonModel = tdb.bllUserInfo.GetModel(modInfo.fDealPersonNb);
                            tdb.bllMsgMgr.SendEMail(DealPersonModel.fUserID + ",",
                                                    DealPersonModel.fUserName + ",",
                                                    "分配客户投诉处理人员",
                                                    "客户" + modInfo.fClientName + "的投诉意见已分配给" + DealPersonModel.fUserName + "处理" +
                                                    "\n\n分 配 人：" + loginInfo.loginUserInfo.fUserName +
                                                    "\n分配时间：" + Utils.GetDateTime(),
                                                    loginInfo.loginUserInfo);

                                // The dealing person's work task is created only inside the email
                                // branch, and only when a next date is entered.
                                if (dtXCHFDate.Text != null && dtXCHFDate.Text.Trim().Length > 0)
                                {
                                    AddWorkTask();
                                }
                        }

                        tMessage.ShowMsg("添加成功。");
                        // The logged-in user's reminder from YYHFTX is created only after an add,
                        // never after an update.
                        YYHFTX();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("操作失败，请检查输入数据。");
                        return;
                    }
                }
                else
                {
                    // In edit mode, CheckClientGL is not called, so the record keeps its stored
                    // fTypeID and fTag.
                    tdb.bllClientBillList.Update(modInfo);

                    // 分配给客户投诉处理人发EMail
                    if (!modInfo.fDealPersonNb.Equals("") && !modInfo.fDealPersonName.Equals(""))
                    {
                        TWFUserInfo DealPersonModel = new TWFUserInfo();
                        DealPersonModel = tdb.bllUserInfo.GetModel(modInfo.fDealPersonNb);
                        tdb.bllMsgMgr.SendEMail(DealPersonModel.fUserID + ",",
                                                DealPersonModel.fUserName + ",",
                                                "分配客户投诉处理人员",
                                                "客户" + modInfo.fClientName + "的投诉意见已分配给" + DealPersonModel.fUserName + "处理" +
                                                "\n\n分 配 人：" + loginInfo.loginUserInfo.fUserName +
                                                "\n分配时间：" + Utils.GetDateTime(),
                                                loginInfo.loginUserInfo);
                        if (dtXCHFDate.Text != null && dtXCHFDate.Text.Trim().Length > 0)
                        {
                            AddWorkTask();
                        }

                    }

                    tMessage.ShowMsg("修改成功。");
                }

                // The form closes only after a successful add or update. Every validation return
                // above leaves it open.
                this.Close();

            }
            catch (Exception)
            {
                // Any exception in the save path shows this generic message, and the form stays
                // open.
                tMessage.ShowMsg_Exclamation("操作失败，请检查输入数据。");
            }
        }

        /// <summary>
        /// 回访日期增加工作提示日历任务 （弹弹出来的）
        /// </summary>
        private void AddWorkTask()
        {
            try
            {
                // This local tblWorkTask is also named modInfo, so inside this method it hides the
                // form's modInfo field.
                tblWorkTask modInfo = new tblWorkTask();
                modInfo.fID = Utils.getGUID();

                modInfo.fTypeID = "02";//类型【01提醒事项，02工作任务】
                modInfo.fTitle = modType.fName + "-" + this.txtClientName.Text;
                // The task text is the memo followed by the client's phone, or by a no-phone note
                // when the phone box is empty.
                if (txtTel.Text.Equals(""))
                {
                    modInfo.fTxt = this.txtMero.Text + "(无客户电话)";
                }
                else
                {
                    modInfo.fTxt = this.txtMero.Text + "(客户电话：" + this.txtTel.Text + ")";
                }
                // The state id and state name are set together as the initial progress of the
                // task.
                modInfo.fStateListID = "6eafa225-3452-445e-90df-954021bbc4a9";
                modInfo.fStateListName = "未开始";//工作进度
                // The planned start is the next date's day plus the current time of day, and the
                // alert is one day earlier at the same time. For example, a next date on the 10th
                // gives an alert on the 9th. The alert fires once, with no repeat interval.
                modInfo.fPlanDateStart = Utils.ObjToStr(dtXCHFDate.Value.ToString("yyyy-MM-dd"), "") + " " + Utils.GetTime();

                modInfo.fAlertTime = Utils.ObjToStr(dtXCHFDate.Value.AddDays(-1).ToString("yyyy-MM-dd"), "") + " " + Utils.GetTime();                
                modInfo.fAlertNumber = 1;
                modInfo.fAlertAccept = "0";
                modInfo.fAlertEveryMinute = 0;

                // Both the writer and the receiver are the dealing person chosen in
                // txtUserName/txtID, not the logged-in user. Any failure is swallowed, so the bill
                // save still counts as done.
                modInfo.fWriteUserID = this.txtID.Text;
                modInfo.fWriteUserName = this.txtUserName.Text;
                modInfo.fAcceptUserID = this.txtID.Text;
                modInfo.fAcceptUserName = this.txtUserName.Text;
                modInfo.fWriteTime = Utils.GetStandardDateTime(DateTime.Now.ToString());
                tdb.bllWorkTask.Add(modInfo);
            }
            catch { }
        }

        /// <summary>
        /// 客户回访、预约提醒
        /// </summary>
        private void YYHFTX()
        {
            try
            {
                DateTime date = DateTime.Now;
                // A reminder is made only when the next date is later than the current time.
                if (date < Convert.ToDateTime(dtXCHFDate.Value))
                {
                    tblWorkTask modWorkTask = new tblWorkTask();
                    modWorkTask.fID = Utils.getGUID();
                    // Only the visit and appointment types set a title and text. For any other
                    // type the task is added with both left unset.
                    if (modType.fName == "客户回访")
                    {
                        modWorkTask.fTitle = "客户回访";
                        modWorkTask.fTxt = "回访 " + txtClientName.Text;
                    }
                    else if (modType.fName == "客户预约")
                    {
                        modWorkTask.fTitle = "客户预约";
                        modWorkTask.fTxt = "预约 " + txtClientName.Text;
                    }
                    modWorkTask.fTypeID = "01";
                    modWorkTask.fStateListName = "未开始";
                    // Alert time is the date part of the next date, written by the logged-in user
                    // as a type "01" task that alerts once.
                    modWorkTask.fAlertTime = Utils.GetDate(dtXCHFDate.Value.ToString());
                    modWorkTask.fAlertNumber = 1;
                    modWorkTask.fAlertEveryMinute = 0;
                    modWorkTask.fAlertAccept = "0";
                    modWorkTask.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    modWorkTask.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    modWorkTask.fWriteTime = Utils.GetDateTime();
                    tdb.bllWorkTask.Add(modWorkTask);
                }
            }
            catch { }
        }

        #region 检查客户
        /// <summary>
        /// Links the new bill to a base-type node and records the parent in modInfo.fTypeID and the
        /// node in modInfo.fTag. It returns true only when that link is made, and false when no
        /// root node is found or any call throws.
        /// </summary>
        private bool CheckClientGL(string _ClientID)
        {
            bool bln = false;
            try
            {
                // The node title is "client name/phone", which is also the key GetTaskName
                // searches for under M_XZMenuNb.
                string sTitle =txtClientName.Text.Trim()+"/"+txtTel.Text;
                if (M_XZMenuNb == "")
                {
                    // Without M_XZMenuNb, the root is the first node under MenuNb with fSort
                    // '-100'. A new child titled sTitle with fSort 100 is added beneath it, so
                    // each add creates another node.
                    DataTable dtTypeSS = tdb.bllBaseType.GetList("  fPID='" + SqlStr(MenuNb) + "' and  fSort='-100'").Tables[0];
                    if (dtTypeSS != null && dtTypeSS.Rows.Count > 0)
                    {
                        tblBaseType modType1 = new tblBaseType();
                        modType1.fTypeID = Utils.getGUID();
                        modType1.fTypeName = sTitle;
                        modType1.fPID = dtTypeSS.Rows[0]["fTypeID"].ToString();
                        modType1.fSort = 100;
                        tdb.bllBaseType.Add(modType1);
                        modInfo.fTypeID = modType1.fPID;
                        modInfo.fTag = modType1.fTypeID;

                        bln = true;
                    }
                }
                else
                {
                    // With M_XZMenuNb, an existing node with this title is reused from its fpid
                    // and fTypeID columns. When there is none, a new node is created directly
                    // under M_XZMenuNb.
                    DataTable dtM = tdb.bllIMmsgMgr.GetTaskName(sTitle, M_XZMenuNb);
                    if (dtM != null && dtM.Rows.Count > 0)
                    {
                        modInfo.fTypeID = dtM.Rows[0]["fpid"].ToString();
                        modInfo.fTag = dtM.Rows[0]["fTypeID"].ToString();

                        bln = true;
                    }
                    else
                    {
                        tblBaseType modType1 = new tblBaseType();
                        modType1.fTypeID = Utils.getGUID();
                        modType1.fTypeName = sTitle;
                        modType1.fPID = M_XZMenuNb;
                        modType1.fSort = 100;
                        tdb.bllBaseType.Add(modType1);
                        modInfo.fTypeID = modType1.fPID;
                        modInfo.fTag = modType1.fTypeID;

                        bln = true;
                    }
                }

            }
            catch
            {
                bln = false;
            }
            return bln;
        }

        /// <summary>
        /// Reuses the node of an existing bill of this client under MenuNb's nodes. When the client
        /// has no such bill, it creates a new node under the root, as CheckClientGL does.
        /// </summary>
        private bool CheckClient(string _ClientID)
        {
            bool bln = false;
            try
            {
                string sTitle = "";
                List<tblBaseType> modTypeList = tdb.bllBaseType.GetModelList("  fPID='" + SqlStr(MenuNb) + "'  ");
                int i = 0;
                if (modTypeList.Count > 0)
                {
                    // Builds a quoted, comma-separated id list for the IN clause. For example, ids
                    // a and b give "'a','b'", with the counter i marking that the first id has
                    // been written.
                    foreach (tblBaseType m in modTypeList)
                    {
                        if (i == 0)
                        {
                            sTitle = sTitle + "'" + SqlStr(m.fTypeID) + "'";
                            i++;
                        }
                        else
                        {
                            sTitle = sTitle + ",'" + SqlStr(m.fTypeID) + "'";
                        }
                    }
                }
                List<tblClientBillList> B = new List<tblClientBillList>();
                B = tdb.bllClientBillList.GetModelList("fTypeID in (" + sTitle + ") and fClientID='" + SqlStr(_ClientID) + "'");

                if (B.Count < 1)
                {
                    //取根目录
                    List<tblBaseType> modTypes = tdb.bllBaseType.GetModelList("  fPID='" + SqlStr(MenuNb) + "' and  fSort='-100'");
                    if (modTypes.Count > 0)
                    {
                        // This local modType hides the form's modType field inside this branch.
                        tblBaseType modType = new tblBaseType();
                        tblBaseType modTypeP = new tblBaseType();
                        modTypeP = modTypes[0];
                        modType.fTypeID = Utils.getGUID();
                        modType.fTypeName = txtClientName.Text.Trim() + "/" + txtTel.Text;
                        modType.fPID = modTypeP.fTypeID;

                        modInfo.fTypeID = modTypeP.fTypeID;
                        modInfo.fTag = modType.fTypeID;

                        modType.fSort = 100;
                        tdb.bllBaseType.Add(modType);

                        
                        bln = true;
                    }
                }
                else
                {
                    tblClientBillList modWorkTask = new tblClientBillList();
                    modWorkTask = B[0];

                    // The first existing bill found supplies the parent and the node, so all bills
                    // of one client share a node.
                    modInfo.fTypeID = modWorkTask.fTypeID;
                    modInfo.fTag = modWorkTask.fTag;

                    bln = true;
                }

            }
            catch
            {
                bln = false;
            }
            return bln;
        }
        #endregion

        private void txtClientID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Once a client id is present, the name box becomes read-only, so the name stays
                // tied to that id. The box becomes editable again only when the id is cleared.
                if (txtClientID.Text.Trim().Length > 0)
                {
                    txtClientName.ReadOnly = true;
                }
                else
                {
                    txtClientName.ReadOnly = false;
                }
            }
            catch { }
        }

        private void txtClientName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                // The client picker works only in add mode. A null model means nothing was picked,
                // and the form is left unchanged.
                if (mType.Equals("add"))
                {
                    frmSelectedClient fClient = new frmSelectedClient();
                    fClient.blnSelectAll = false;
                    fClient.Icon = this.Icon;
                    fClient.Name = "KF";
                    fClient.ShowDialog();

                    if (fClient.model != null)
                    {
                        loadPrjIn(fClient.model);
                    }
                    fClient = null;
                }
            }
            catch { }
        }

        private void loadPrjIn(tblClientInfo _model)
        {
            // Setting the id fires txtClientID_TextChanged, which locks the name box. The phone
            // shown is the client's mobile number.
            txtClientID.Text = _model.fClientID;
            txtClientName.Text = _model.fClientName;
            txtTel.Text = _model.fMobile;

            cmbPrjName.Items.Clear();
            ComboBoxItem cmbI = new ComboBoxItem();
            List<tblPrjInfo> ModPrjList = new List<tblPrjInfo>();
            ModPrjList = tdb.bllPrjInfo.GetModelList("fClientID='" + SqlStr(txtClientID.Text) + "'");
            foreach (tblPrjInfo pmodel in ModPrjList)
            {
                cmbI = new ComboBoxItem();
                cmbI.Name = pmodel.fPrjID;
                cmbI.Text = pmodel.fPrjName;
                cmbPrjName.Items.Add(cmbI);
            }

            if (cmbPrjName.Items.Count > 0)
            {
                // Selecting the first project also fires cmbPrjName_SelectedIndexChanged. The
                // lookup below then runs again and fills the boxes that the handler does not set,
                // txtGC and the quote sign date.
                cmbPrjName.SelectedIndex = 0;
            }
            cmbPrj = tDotNetBar.CmbSelect(cmbPrjName, "", cmbPrjName.Text);
            if (cmbPrj != null)
            {
                tblPrjInfo modPrj = new tblPrjInfo();
                modPrj = tdb.bllPrjInfo.GetModel(cmbPrj.Name);
                txtSJSName.Text = modPrj.fSJSUserName;
                txtItemMgrName.Text = modPrj.fItemMgrName;
                txtQDDate.Text = modPrj.fQDDateTime;
                txtGC.Text = modPrj.fPrjMgrName;

                //签单日期取客户单里面的日期
                DataTable dtItem = tdb.bllPrjQuote.GetList("fPrjID='" + SqlStr(cmbPrj.Name) + "' AND fQuoteTypeID='item'").Tables[0];
                if (dtItem != null && dtItem.Rows.Count > 0)
                {
                    txtQDDate.Text = dtItem.Rows[0]["fQDDate"].ToString();
                }
            }
            else
            {
                // A client with no projects clears the project detail boxes, so none are left over
                // from a previous client.
                txtSJSName.Text = "";
                txtItemMgrName.Text = "";
                txtQDDate.Text = "";
                txtGC.Text = "";
            }
        }

        private void txtUserName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                frmChoiceUser fpopedom = new frmChoiceUser();
                fpopedom.Icon = this.Icon;
                fpopedom.ShowDialog();
                // A null modUser means the dialog was closed without a choice. Otherwise name,
                // number and id are filled, and AddWorkTask and the email later depend on them.
                if (fpopedom.modUser != null)
                {
                    txtUserName.Text = fpopedom.modUser.fUserName;
                    txtUserNb.Text = fpopedom.modUser.fUserNb;
                    txtID.Text = fpopedom.modUser.fUserID;
                }
                fpopedom = null;
            }
            catch { }
        }

        private void cmbPrjName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // On a project change only the designer, item manager and project sign date are
                // refreshed. txtGC and the quote-based sign date keep their earlier values.
                cmbPrj = tDotNetBar.CmbSelect(cmbPrjName, "", cmbPrjName.Text);
                if (cmbPrj != null)
                {
                    tblPrjInfo modPrj = new tblPrjInfo();
                    modPrj = tdb.bllPrjInfo.GetModel(cmbPrj.Name);
                    txtSJSName.Text = modPrj.fSJSUserName;
                    txtItemMgrName.Text = modPrj.fItemMgrName;
                    txtQDDate.Text = modPrj.fQDDateTime;
                }
            }
            catch { }
        }

        
    }
}
