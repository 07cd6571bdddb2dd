/*
 * Shows a form for adding, viewing or editing one supplier record (tblOffer) and saving it through
 * tdb.bllOffer. Before showing the form, the caller sets the public fields mType ("add", "edit" or
 * "view"), modInfo, Sign and TypeID. The Load handler styles the panels, fills the combo boxes,
 * copies modInfo into the controls, and in view mode locks every input. btnSave_Click trims and
 * validates the input, checks that the login account is unused in both the supplier table and the
 * user table, and builds modInfo. It then adds or updates the record and closes with
 * DialogResult.OK only when that succeeds. The photo buttons keep the picture bytes on
 * modInfo.fPhoto between loading and saving.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Text.RegularExpressions;
using BELVATRA.Model;
using BELVATRA.Common;
using IXVANOR.BLL;
using IXVANOR.Print;

namespace IXVANOR.BaseInfo
{
    public partial class frmOfferInfo : Office2007Form
    {
        /// <summary>
        /// Title
        /// </summary>
        public string sTitleName = "";
        /// <summary>
        /// 菜单编码id
        /// </summary>
        public string MenuNb = "";

        /// <summary>
        /// When true, LoadInit hides the level label, its red asterisk and the level combo, and
        /// LoadData disables the category combo for view/edit.
        /// </summary>
        public bool Sign=false;
        /// <summary>
        /// 操作类型
        /// </summary>
        public string mType = "";
        /// <summary>
        /// 供货商实体
        /// </summary>
        public BELVATRA.Model.tblOffer modInfo;
        /// <summary>
        /// Category id that is preselected in cmbType only on the add path, meaning mType is
        /// neither "view" nor "edit" and modInfo is null. It is matched against each item's Name,
        /// which holds fTypeID.
        /// </summary>
        public string TypeID="";
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmOfferInfo()
        {
            // Builds the controls and wires the Load, TextChanged and Click handlers that the rest
            // of this class relies on.
            InitializeComponent();
        }

        #region loadform 加载窗体
        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmOfferInfo_Load(object sender, EventArgs e)
        {
            // LoadInit runs first so the Sign-based hiding is in place before any data arrives.
            LoadInit();
            // The two state strings must be in the list before LoadData runs, because LoadData
            // picks the record's state by assigning one of these exact strings to SelectedItem.
            // New records default to "启用".
            this.cmbState.Items.Add("停用");
            this.cmbState.Items.Add("启用");
            this.cmbState.SelectedItem = "启用";
            LoadData();
        }
        #endregion

        #region LoadInit 加载界面控件属性
        /// <summary>
        /// 加载界面控件属性
        /// </summary>
        private void LoadInit()
        {
            // Any exception while styling is swallowed, so a styling failure never stops the form
            // from opening.
            try
            {
                //窗体样式
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);
                tUtils.LoadStyle_pan(ref panelEx3);
                tUtils.LoadStyle_pan(ref panelEx4);
                tUtils.LoadStyle_pan(ref panelEx5);
                tUtils.LoadStyle_pan(ref panelEx6);
                if (Sign)
                {
                    this.labelX35.Visible = false;
                    this.labelX20.Visible = false;
                    this.cmbLeveList.Visible = false;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region LoadData 加载数据
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            try
            {
                // Builds the category list as a flattened tree. Each top-level category, meaning
                // parent id '06', is followed directly by its descendants, which Load_List_P adds
                // with dash prefixes.
                this.cmbType.Items.Clear();
                System.Collections.Generic.List<tblBaseType> list = tdb.bllBaseType.GetModelList("  fPID='06' order by fTypeName");
                foreach (tblBaseType tbl in list)
                {
                    DevComponents.DotNetBar.ComboBoxItem cmb = new DevComponents.DotNetBar.ComboBoxItem();
                    cmb.Name = tbl.fTypeID;
                    cmb.Text = tbl.fTypeName;
                    this.cmbType.Items.Add(cmb);
                    // "|-" is the prefix for the first level below a top-level category.
                    // Load_List_P adds one dash per deeper level.
                    Load_List_P(cmb.Name, "|-");
                }

                // The bank names are only suggestions. cmbBankName is not a DropDownList, so other
                // text can be typed, and save stores cmbBankName.Text.
                this.cmbBankName.Items.Add("中国银行");
                this.cmbBankName.Items.Add("中国工商银行");
                this.cmbBankName.Items.Add("中国农业银行");
                this.cmbBankName.Items.Add("中国建设银行");
                this.cmbBankName.Items.Add("中国交通银行");
                this.cmbBankName.Items.Add("中国邮政储蓄银行");
                // Loads the level items with nothing preselected. For an existing record the list
                // is reloaded with its level id further down.
                tUtils.LoadListCmb("2601", "", ref cmbLeveList);

                // The fill-from-record path is also taken whenever a modInfo was supplied,
                // whatever mType is.
                if (this.mType.Equals("view") || this.mType.Equals("edit") || modInfo != null)
                {
                    if (Sign)
                    {
                        this.cmbType.Enabled = false;
                    }
                    // Fields are copied only when the record has a non-blank id. A null fOfferID
                    // throws here, and the outer catch reports the exception message.
                    if (modInfo != null && modInfo.fOfferID.Trim().Length > 0)
                    {
                        // Setting txtName raises TextChanged, which overwrites txtJM with a
                        // generated code. The next line then restores the stored fJM, so this
                        // order matters.
                        txtName.Text = modInfo.fOfferName;
                        txtJM.Text = modInfo.fJM;
                        txtMero.Text = modInfo.fTxt;
                        txtAdd.Text = modInfo.fAdd;
                        txtEmail.Text = modInfo.fEmail;
                        txtFax.Text = modInfo.fFax;
                        txtTel.Text = modInfo.fTel;
                        txtZip.Text = modInfo.fPostCode;

                        txtNb.Text = modInfo.fOfferNb;  //供货商编号
                        txtShort.Text = modInfo.fOfferNameShort;  //供货商短名称
                        txtLinkMan.Text = modInfo.fLinkman;  //供货商联系人
                        txtMgrName.Text = modInfo.fMgrPerson;
                        // Both password boxes receive the stored value. An untouched pair then
                        // passes the confirm check, and save can detect a change by comparing
                        // txtPwd with fPwd.
                        txtPwd.Text = modInfo.fPwd;
                        txtQRPwd.Text = modInfo.fPwd;
                        txtEnglishName.Text = modInfo.fEnglishName;  //供货商英文名称
                        dobMoney.Text = Utils.ObjToStr(modInfo.fRegMoney, "0.00");   //注册资金
                        txtWebAddr.Text = modInfo.fWeb;   //网页地址

                        txtAdd.Text = modInfo.fAdd; 
                        txtMero.Text = modInfo.fTxt;
                        cmbBankName.Text = modInfo.fBankName;   //开户银行
                        txtBankNb.Text = modInfo.fBankAccountNb; //银行账户
                        txtTax.Text = modInfo.fBankTaxNb;  //税号

                        // fState "0" shows as 停用 and any other value as 启用, mirroring the "0"/"1"
                        // mapping used on save. A null fState throws into the catch.
                        if (modInfo.fState.Equals("0"))
                        {
                            cmbState.SelectedItem = "停用";
                        }
                        else
                        {
                            cmbState.SelectedItem = "启用";
                        }
                        // An empty or null registration date leaves the date control at its
                        // current value.
                        if (modInfo.fRegDate != null && modInfo.fRegDate.Length > 0)
                        {
                            dtRegData.Text = modInfo.fRegDate;
                        }
                        txtPro.Text = modInfo.fAreaProvince;
                        // Looks up the category item for the stored type id. When the lookup
                        // returns null, the selection is left unchanged.
                        DevComponents.DotNetBar.ComboBoxItem cmbtmp= tDotNetBar.CmbSelect(cmbType, modInfo.fOfferTypeID, "");
                        if (cmbtmp != null)
                        {
                            cmbType.SelectedItem = cmbtmp;
                        }

                            // The picture is decoded only when fPhoto is present and its string
                            // form is not blank.
                            if (modInfo.fPhoto != null && Utils.ObjToStr(modInfo.fPhoto, "").Trim().Length > 0)
                            {
                                picLogo.Image = tUtils.ByteToPhoto((byte[])modInfo.fPhoto);
                            }
                       
                        // Reloads the level combo, this time preselecting the record's level id.
                        tUtils.LoadListCmb("2601", modInfo.fLeveListID, ref cmbLeveList);
                    }
                    // View mode makes every input read-only or disabled so the record can only be
                    // inspected.
                    if (this.mType.Equals("view"))
                    {
                        txtNb.Enabled = false;
                        txtName.Enabled = false;  //供货商名称
                        txtJM.Enabled = false;  //供货商简码
                        txtName.ReadOnly = true; 
                        txtJM.ReadOnly = true;
                        txtMero.ReadOnly = true; //备注
                        txtAdd.ReadOnly = true; //公司详细地址
                        txtEmail.ReadOnly = true;  //电子邮件
                        txtFax.ReadOnly = true; //传真
                        txtTel.ReadOnly = true; //电话
                        txtZip.ReadOnly = true; //邮政编码
                        txtPwd.ReadOnly = true;
                        txtQRPwd.ReadOnly = true;
                        txtNb.ReadOnly = true;  //供货商登录帐号
                        txtShort.ReadOnly = true;  //供货商简称
                        txtMgrName.ReadOnly = true;
                        txtEnglishName.ReadOnly = true;
                        dobMoney.Enabled = false;
                        cmbState.Enabled = false;
                        cmbLeveList.Enabled = false;
                        txtLinkMan.ReadOnly = true;    //供货商联系人
                        txtWebAddr.ReadOnly = true;  //网址
                        txtAdd.ReadOnly = true;   //公司详细地址
                        txtMero.ReadOnly = true;  //备注
                        cmbBankName.Enabled = false;   //开户银行
                        txtBankNb.ReadOnly = true;   //银行账号
                        txtTax.ReadOnly = true; //税号
                        dtRegData.Enabled = false;   //登记日期
                        txtPro.ReadOnly = true;   //区域
                        cmbType.Enabled = false;    //供货商类型
                    }
                }
                else
                {
                    // Add path: preselects the category passed in by the caller, if that category
                    // exists in the list.
                    if (TypeID != null && TypeID.Trim().Length>0)
                    {
                        DevComponents.DotNetBar.ComboBoxItem cmbtmp = tDotNetBar.CmbSelect(cmbType, TypeID, "");
                        if (cmbtmp != null)
                        {
                            cmbType.SelectedItem = cmbtmp;
                        }
                    }
                }
                // View mode shows only the close button. Add and edit show save and cancel
                // instead.
                if (this.mType.Equals("view"))
                {
                    btnSave.Visible = false;
                    btnExit.Visible = false;
                    btnQued.Visible = true;
                }
                else
                {
                    btnSave.Visible = true;
                    btnExit.Visible = true;
                    btnQued.Visible = false;
                                  
                }             
            }
            catch (Exception er)
            {
                // Any load failure is shown as a message, and the form stays open with whatever
                // had been filled so far.
                tMessage.ShowMsg_Exclamation(er.Message);
            }

        }
        #endregion

        #region Load_List_P 读取供货商类别
        /// <summary>
        /// 读取供货商类别
        /// </summary>
        private void Load_List_P(string _pid, string _str)
        {
            // Recursively adds every descendant of _pid to cmbType. Each call queries the children
            // of one parent and then recurses into each child with one more dash. For example,
            // "|-" gives "|->A", then "|-->B", then "|--->C". When the prefix reaches "|----" it
            // is shown as "|-…-" and reset to "|---" before recursing, so prefixes stop growing
            // past that depth.
            try
            {
                if (_pid == null)
                {
                    // A null parent id is queried as an empty id instead of throwing.
                    _pid = "";
                }
                // Single quotes in the id are doubled so the id stays inside one SQL string
                // literal in the filter.
                System.Collections.Generic.List<tblBaseType> list = tdb.bllBaseType.GetModelList("  fPID='" + _pid.Replace("'", "''") + "' order by fTypeName");
                foreach (tblBaseType tbl in list)
                {
                    DevComponents.DotNetBar.ComboBoxItem cmb = new DevComponents.DotNetBar.ComboBoxItem();
                    cmb.Name = tbl.fTypeID;
                    if (_str.Equals("|----"))
                    {
                        _str = "|-…-";
                    }
                    cmb.Text = _str + ">" + tbl.fTypeName;
                    this.cmbType.Items.Add(cmb);
                    // The reset changes the local _str, so the shortened prefix also carries into
                    // the next sibling's iteration of this loop.
                    if (_str.Equals("|-…-"))
                    {
                        _str = "|---";
                    }
                    Load_List_P(tbl.fTypeID, _str + "-");

                }
            }
            catch { }
        }
        #endregion

        #region btnExit_Click 取消
        /// <summary>
        /// 取消
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so the caller can tell that nothing was saved.
            this.Close();
        }
        #endregion

        #region btnSave_Click 保存或修改

        /// <summary>
        /// 保存或修改
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // Any exception during validation or saving falls through to the generic failure
            // message at the end.
            try
            {
                // The trimmed values are written back into the boxes, so later checks and the user
                // both see the trimmed text.
                txtJM.Text = txtJM.Text.Trim();
                txtName.Text = txtName.Text.Trim();
                txtMero.Text = txtMero.Text.Trim();
                txtAdd.Text = txtAdd.Text.Trim();
                txtEmail.Text = txtEmail.Text.Trim();
                txtFax.Text = txtFax.Text.Trim();
                txtTel.Text = txtTel.Text.Trim();
                txtZip.Text = txtZip.Text.Trim();
                // Add mode, or having no record, starts from a fresh entity. Any picture already
                // chosen with btnPhoto, which may have created modInfo only to hold it, is carried
                // across.
                if (mType == "add" || modInfo == null)
                {
                    var photo = modInfo != null ? modInfo.fPhoto : null;
                    modInfo = new BELVATRA.Model.tblOffer();
                    modInfo.fPhoto = photo;
                }
                if (txtNb.Text == null || txtNb.Text.Trim().Length < 1)
                {
                    txtNb.Focus();
                    tMessage.MsgTip(txtNb, "请输入供货商登录账号。");
                    return;
                }
                if (txtName.Text == null || txtName.Text.Trim().Length < 1)
                {
                    txtName.Focus();
                    tMessage.MsgTip(txtName, "请输入供货商名称。");
                    return;
                }
                // Name and short code are set before the account checks. A later early return
                // leaves them set on modInfo.
                modInfo.fOfferName = txtName.Text.Trim();
                modInfo.fJM = txtJM.Text.Trim();
                //判断登录帐号是否已经存在
                if (mType.Equals("add"))
                {
                    // When adding, the account must not match any supplier fOfferNb and must not
                    // match any user fUserNb either.
                    System.Collections.Generic.List<tblOffer> lstOffer = tdb.bllOffer.GetModelList(" fOfferNb = '" + txtNb.Text.Trim().Replace("'", "''") + "'");
                    if (lstOffer != null && lstOffer.Count > 0)
                    {
                        tMessage.ShowMsg_Exclamation("登录帐号“" + txtNb.Text.Trim() + "”已存在，请重新设置。");
                        return;
                    }
                    System.Collections.Generic.List<TWFUserInfo> lstUser = tdb.bllUserInfo.GetModelList(" fUserNb = '" + txtNb.Text.Trim().Replace("'", "''") + "'");
                    if (lstUser != null && lstUser.Count > 0)
                    {
                        tMessage.ShowMsg_Exclamation("登录帐号“" + txtNb.Text.Trim() + "”已存在，请重新设置。");
                        return;
                    }
                }
                else if (txtNb.Text.Trim().Equals(modInfo.fOfferNb))
                {
                    // The account is unchanged while editing, so the record's own row is expected.
                    // Only more than one supplier row counts as a clash, while any matching user
                    // still does.
                    System.Collections.Generic.List<tblOffer> lstOffer = tdb.bllOffer.GetModelList(" fOfferNb = '" + txtNb.Text.Trim().Replace("'", "''") + "'");
                    if (lstOffer != null && lstOffer.Count > 1)
                    {
                        tMessage.ShowMsg_Exclamation("登录帐号“" + txtNb.Text.Trim() + "”已存在，请重新设置。");
                        return;
                    }
                    System.Collections.Generic.List<TWFUserInfo> lstUser = tdb.bllUserInfo.GetModelList(" fUserNb = '" + txtNb.Text.Trim().Replace("'", "''") + "'");
                    if (lstUser != null && lstUser.Count > 0)
                    {
                        tMessage.ShowMsg_Exclamation("登录帐号“" + txtNb.Text.Trim() + "”已存在，请重新设置。");
                        return;
                    }
                }
                else
                {
                    // The account was changed while editing, so any existing supplier row with the
                    // new value is a clash.
                    System.Collections.Generic.List<tblOffer> lstOffer = tdb.bllOffer.GetModelList(" fOfferNb = '" + txtNb.Text.Trim().Replace("'", "''") + "'");
                    if (lstOffer != null && lstOffer.Count > 0)
                    {
                        tMessage.ShowMsg_Exclamation("登录帐号“" + txtNb.Text.Trim() + "”已存在，请重新设置。");
                        return;
                    }
                    System.Collections.Generic.List<TWFUserInfo> lstUser = tdb.bllUserInfo.GetModelList(" fUserNb = '" + txtNb.Text.Trim().Replace("'", "''") + "'");
                    if (lstUser != null && lstUser.Count > 0)
                    {
                        tMessage.ShowMsg_Exclamation("登录帐号“" + txtNb.Text.Trim() + "”已存在，请重新设置。");
                        return;
                    }

                }
                modInfo.fOfferNb = txtNb.Text.Trim();

                if (txtMgrName.Text == null || txtMgrName.Text.Trim().Length < 1)
                {
                    txtMgrName.Focus();
                    tMessage.MsgTip(txtMgrName, "请输入供货商法人。");
                    return;
                }
                modInfo.fMgrPerson = txtMgrName.Text.Trim();
                //供货商类型
                DevComponents.DotNetBar.ComboBoxItem cmb = tDotNetBar.CmbSelect(cmbType, "", (cmbType.Text));
                if (cmb == null || cmb.Name.Trim().Length < 1)
                {
                    cmbType.Focus();
                    tMessage.MsgTip(cmbType, "请选择供货商类别。");
                    return;
                }
                modInfo.fOfferTypeID = cmb.Name.Trim();
                modInfo.fOfferTypeName = cmb.Text.Trim();

                //登记日期
                if (dtRegData.Text == null || dtRegData.Text.Trim().Length < 1)
                {
                    dtRegData.Focus();
                    tMessage.MsgTip(dtRegData, "请输入登记日期。");
                    return;
                }
                modInfo.fRegDate = Utils.GetStandardDate(dtRegData.Text.Trim());

                if (txtPwd.Text == null || txtPwd.Text.Trim().Length < 1)
                {
                    txtPwd.Focus();
                    tMessage.MsgTip(txtPwd, "请输入供货商登录密码。");
                    return;
                }
                if (txtQRPwd.Text == null || txtQRPwd.Text.Trim().Length < 1)
                {
                    txtQRPwd.Focus();
                    tMessage.MsgTip(txtQRPwd, "请输入确认密码。");
                    return;
                }
                // Both passwords are compared after trimming. A mismatch keeps the form open with
                // focus on the confirm box.
                if (txtPwd.Text.Trim().CompareTo(txtQRPwd.Text.Trim()) != 0)
                {
                    txtQRPwd.Focus();
                    tMessage.MsgTip(txtQRPwd, "确认密码与登录密码不一致。");
                    return;
                }
                // A state must be selected. The later mapping reads SelectedItem.ToString() and
                // relies on it not being null.
                if (this.cmbState.SelectedItem == null)
                {
                    cmbState.Focus();
                    tMessage.MsgTip(cmbState, "请选择状态");
                    return;
                }
                //供货商等级
                DevComponents.DotNetBar.ComboBoxItem cmbLevelTcm = tDotNetBar.CmbSelect(cmbLeveList, "", (cmbLeveList.Text));
                // The level must resolve to an item with a non-blank Name, the same way the
                // category does.
                if (cmbLevelTcm == null || cmbLevelTcm.Name.Trim().Length < 1)
                {
                    cmbLeveList.Focus();
                    tMessage.MsgTip(cmbLeveList, "请选择等级");
                    return;
                }
                // txtTel was already trimmed above, so a box containing only spaces also fails
                // this check.
                if (txtTel.Text.Equals(""))
                {
                    txtTel.Focus();
                    tMessage.MsgTip(txtTel, "请输入手机号码");
                    return;
                }
                modInfo.fLeveListID = cmbLevelTcm.Name.Trim();
                modInfo.fLeveListName = cmbLevelTcm.Text.Trim();

                //联系人
                if (txtMgrName.Text == null || txtMgrName.Text.Trim().Length < 1)
                {
                    txtMgrName.Focus();
                    tMessage.MsgTip(txtMgrName, "请输入供货商法人。");
                    return;
                }
                modInfo.fLinkman = txtLinkMan.Text;
                modInfo.fAdd = txtAdd.Text.Trim();
                modInfo.fTxt = txtMero.Text.Trim();
                modInfo.fJM = txtJM.Text.Trim();
                modInfo.fEmail = txtEmail.Text.Trim();
                modInfo.fFax = txtFax.Text.Trim();

                //手机号码格式判断
                modInfo.fTel = txtTel.Text.Trim();
                // The number must start with one or more '1' characters followed by ten digits.
                // For example, "13800000000" matches as '1' plus "3800000000". The pattern has no
                // end anchor, but MaxLength 11 on txtTel limits the length.
                bool t = Regex.IsMatch(txtTel.Text, @"^[1]+\d{10}");
                if (!t)
                {
                    txtTel.Focus();
                    tMessage.MsgTip(txtTel, "手机号码输入格式不对，请检查。");
                    return;
                }
                modInfo.fPostCode = txtZip.Text.Trim();
                modInfo.fOfferNameShort = txtShort.Text.Trim();
                modInfo.fEnglishName = txtEnglishName.Text.Trim();
                // The spinner value is converted to decimal, with 0.00M passed as the fallback.
                modInfo.fRegMoney = Utils.DobuleToDecimal(dobMoney.Value, 0.00M);
                modInfo.fWeb = txtWebAddr.Text.Trim();
                modInfo.fBankAccountNb = txtBankNb.Text.Trim();
                modInfo.fBankName = cmbBankName.Text.Trim();
                modInfo.fBankTaxNb = txtTax.Text.Trim();

                // Maps the state text back to "0" for 停用 or "1" for anything else, matching the
                // mapping used when loading.
                if (cmbState.SelectedItem.ToString().Equals("停用"))
                {
                    modInfo.fState = "0";
                }
                else
                {
                    modInfo.fState = "1";
                }
                modInfo.fAreaProvince = txtPro.Text.Trim();


                if (mType.Equals("add"))
                {
                    // A new record gets a fresh GUID id and an MD5 hash of the typed password.
                    // Both the writer and the modifier are set to the current login user, with
                    // sort 100 and update flag "0".
                    modInfo.fOfferID = Utils.getGUID();
                    modInfo.fPwd = Utils.MD5(txtPwd.Text);
                    modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    modInfo.fWriteTime = Utils.GetDateTime();
                    modInfo.fModifyUserID = loginInfo.loginUserInfo.fUserID;
                    modInfo.fModifyUserName = loginInfo.loginUserInfo.fUserName;
                    modInfo.fModifyTime = Utils.GetDateTime();
                    modInfo.fSort = 100;
                    modInfo.fIsUpdate = "0";
                    if (tdb.bllOffer.Add(modInfo))
                    {
                        tMessage.ShowMsg("添加成功。");
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("添加失败。");
                        return;
                    }
                }
                else
                {
                    // When editing, the writer fields are replaced only when the login user's
                    // fPartID is not "000". The write time is refreshed every time.
                    if (!loginInfo.loginUserInfo.fPartID.Equals("000"))   /// 供货商登录 
                    {
                        modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    }
                    modInfo.fWriteTime = Utils.GetDateTime();
                    string pass = txtPwd.Text;
                    // The box holds the stored hash unless the user typed a new password. For
                    // example, if the stored value is H and the box still shows H, nothing
                    // changes. If the user types "abc", fPwd becomes MD5("abc").
                    if (pass != null && (!pass.Equals(modInfo.fPwd)))
                    {
                        pass = Utils.MD5(txtPwd.Text);
                        modInfo.fPwd = pass;
                    }


                    modInfo.fModifyUserID = loginInfo.loginUserInfo.fUserID;
                    modInfo.fModifyUserName = loginInfo.loginUserInfo.fUserName;
                    modInfo.fModifyTime = Utils.GetDateTime();

                    if (tdb.bllOffer.Update(modInfo))
                    {
                        tMessage.ShowMsg("修改成功。");
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("修改失败。");
                        return;
                    }
                }
                // Reached only after a successful add or update, letting the caller refresh its
                // list. Failure paths return earlier and keep the form open.
                this.DialogResult = DialogResult.OK;
                this.Close();


            }
            catch
            {
                tMessage.ShowMsg_Exclamation("操作失败，请检查输入数据。");
            }
        }
        #endregion

        #region txtName_TextChanged 供货商名称txtbox输入的事件

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Regenerates the short code shown in txtJM from the name as it is typed. Save
                // trims this code and stores it as fJM.
                this.txtJM.Text = tUtils.GetChinesePinYinCode(this.txtName.Text);
            }
            catch { }
        }
        #endregion

        

        #region btnViewPhoto_Click 图片预览
        
        private void btnViewPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                // With no picture loaded, a tip is shown and no viewer is opened.
                if (picLogo.Image == null)
                {
                    tMessage.MsgTip(picLogo, "当前没有可预览图片。");
                    return;
                }
                frmShowPicture frm = new frmShowPicture();
                frm.Icon = this.Icon;
                // The viewer opens modally only if it accepts the image. Otherwise a failure tip
                // is shown on the picture box.
                if (frm.LoadPhoto_Image(picLogo.Image))
                {
                    frm.ShowDialog();
                  
                }
                else
                {
                    tMessage.MsgTip(picLogo, "加载预览图片失败。");
                }
            }
            catch { }
        }
        #endregion

        #region btnPhoto_Click 图片上传

        private void btnPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog filter offers only .jpg and .gif files.
                if (openFileDialogPhoto.ShowDialog() == DialogResult.OK)
                {
                    String path = openFileDialogPhoto.FileName;
                    // modInfo is created when missing so the bytes have a holder. btnSave_Click
                    // later copies fPhoto into the entity it saves.
                    if (modInfo == null)
                    {
                        modInfo = new tblOffer();
                    }
                    modInfo.fPhoto = tUtils.PhotoToByte(path);
                    // The preview is decoded from the stored bytes, so it shows exactly what will
                    // be saved.
                    picLogo.Image = tUtils.ByteToPhoto((byte[])modInfo.fPhoto);
                }
            }
            catch { }
        }
        #endregion

        #region btnQued_Click 关闭
                        
        private void btnQued_Click(object sender, EventArgs e)
        {
            // Closes the view-mode form without setting DialogResult.
            this.Close();
        }
        #endregion
    }
}
