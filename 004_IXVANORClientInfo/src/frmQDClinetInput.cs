/*
 * Enters or edits one signed client as three linked rows: client info, project info and quote. The
 * Shown handler runs one batched query that caches the client-type and dictionary tables and fills
 * the controls from the client chosen by m_ClientID, remembering editMobile, editPwd, m_PrjID and
 * m_PrjQuoteID. The combo drop-down handlers fill their lists from those cached tables only on
 * first open, so Shown must have run before any of them. The picker buttons copy a chosen user's
 * ID and name into paired hidden and read-only boxes. btnSave_Click validates, builds insert
 * statements (add) or update statements (edit), runs them in one transaction and then switches the
 * form to edit mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using IXVANOR.BLL;
using BELVATRA.Common;
using BELVATRA.Model;

namespace IXVANOR.ClientInfo
{
    public partial class frmQDClinetInput : Office2007Form
    {
        /// <summary>
        /// Only builds the controls. Data arrives later in the Shown handler, so lists and fields
        /// are empty until the form is displayed.
        /// </summary>
        public frmQDClinetInput()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 客户类别列表
        /// </summary>
        DataTable dtListType;
        /// <summary>
        /// 客户字典表
        /// </summary>
        DataTable dtList;
        /// <summary>
        /// 新增、修改客户类型。add:新增 edit:修改
        /// </summary>
        public string m_type = "";
        /// <summary>
        /// 修改客户时，客户ID
        /// </summary>
        public string m_ClientID = "";

        /// <summary>
        /// 修改时，用手机验证时的基数
        /// </summary>
        string editMobile = "";
        /// <summary>
        /// Password value exactly as stored for the client and read in Shown. This form writes the
        /// Utils.MD5 result there, so save compares typed text against it to decide whether to hash
        /// again.
        /// </summary>
        string editPwd = "";
        

        /// <summary>
        /// Applies the panel style to the button bar and then defaults the mode. Both steps share
        /// one swallowing try, so an exception in styling also skips the default.
        /// </summary>
        private void frmQDClinetInput_Load(object sender, EventArgs e)
        {
            try
            {
                tUtils.LoadStyle_pan(ref panelEx3);
                // Opened from its menu row (no caller sets m_type), the screen enters a new signed client.
                if (m_type.Length < 1)
                {
                    m_type = "add";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Project and quote keys of the loaded client. They are set by Shown and again after a
        /// successful save, and they are the WHERE targets of the update statements in edit mode.
        /// </summary>
        private string m_PrjID="";
        private string m_PrjQuoteID="";

        /// <summary>
        /// Sends three SELECT statements in one call and reads the results by position. Table 0
        /// holds client types, table 1 holds dictionary entries of list types 120 and 143, and
        /// table 2 holds the client row. Failures are swallowed, which leaves dtListType and dtList
        /// null.
        /// </summary>
        private void frmQDClinetInput_Shown(object sender, EventArgs e)
        {
            try
            {
                string sql = "select fClientTypeID,fClientTypeName,fsort,fPClientTypeID from tblClientType where fSyncRecordStatus>=0 " +
                "                            select fListID,fName,fsort,fListTypeNb from tblList where  fSyncRecordStatus>=0 " +
                "                            and fListTypeNb in ('120','143')";
                // Inner joins mean a client with no live project row or quote row returns nothing,
                // so the form stays blank. If several projects match, only Rows[0] is used. In add
                // mode m_ClientID is empty, so the filter is fClientID=''.
                sql += " select c.fClientName as 客户名称,pi.fClientTypeName as 客户类别,pi.fClientTypeID as 客户类别ID," +
                "c.fSex as 客户称呼,c.fSexListID as 客户称呼ID,pi.fPrjName as 工程名称," +
                "c.fMobile as 手机,c.fTel as 电话,c.fAdd as 地址,c.fClientFromListName as 客户来源,c.fClientFromListID as 客户来源ID," +
                "c.fTxt as 备注,c.fWeb as 网站,c.fKeyword as 关键字,c.fQQ as QQ," +
                "c.fClientPwd as 密码,c.fClientZH as 账号,c.fSpare1 as 增加金额,c.fSpare2 as 减少金额,pi.fPrjID as 工程ID,pi.fLPName as 楼盘,pi.fHXName as 户型," +
                "pi.fArea as 面积,pi.fYWUserID as 业务员ID,pi.fYWUserName as 业务员,pi.fSJSUserID as 设计师ID,pi.fSJSUserName as 设计师," +
                "pi.fSJZLUserID as 设计助理ID,pi.fSJZLUserName as 设计助理,pi.fPrjMgrID as 工程监理ID,pi.fPrjMgrName as 工程监理,pi.fItemMgrID as 项目经理ID," +
                "pi.fItemMgrName as 项目经理,pq.fQDMoney as 签单金额,pq.fPrjQuoteID as 预算ID" +

                " from  tblClientInfo c " +
                "inner join tblPrjInfo pi on c.fClientID=pi.fClientID and pi.fSyncRecordStatus>-1" +
                " inner join tblPrjQuote pq on pi.fPrjID=pq.fPrjID and pq.fSyncRecordStatus>-1 " +
                " where c.fSyncRecordStatus>-1 and c.fClientID='" + SqlEscape(m_ClientID) + "'";
                // The statements above are separated only by spaces and run as one batch; the
                // table order in the DataSet follows their order.
                DataSet dscombox = tdb.dbSQLRemote.Query(sql);

                DataTable dt = null;
                // Both tables are kept in fields because the drop-down handlers build their items
                // from them long after this method returns.
                dtListType = dscombox.Tables[0];
                dtList = dscombox.Tables[1];
                ComboBoxItem item = null;

                dt = dscombox.Tables[2];
                // Every control below stays at its designer default when no row came back, which
                // is the normal case for a new client.
                if (dt != null && dt.Rows.Count > 0)
                {
                    txtName.Text = dt.Rows[0]["客户名称"].ToString();
                    txtPrjName.Text = dt.Rows[0]["工程名称"].ToString();

                    // Each of these combos gets a single item, with the saved ID in Name and the
                    // text in Text, and it is selected at once. The drop-down handlers treat fewer
                    // than two items as not yet loaded and then build the full list around this
                    // selection.
                    item = new ComboBoxItem();
                    item.Name = dt.Rows[0]["客户称呼ID"].ToString();
                    item.Text = dt.Rows[0]["客户称呼"].ToString();
                    cmbSex.Items.Add(item);
                    cmbSex.SelectedItem = item;

                    item = new ComboBoxItem();
                    item.Name = dt.Rows[0]["客户类别ID"].ToString();
                    item.Text = dt.Rows[0]["客户类别"].ToString();
                    cmbType.Items.Add(item);
                    cmbType.SelectedItem = item;

                    txtMobile.Text = dt.Rows[0]["手机"].ToString();

                    txtTel.Text = dt.Rows[0]["电话"].ToString();

                    txtAdd.Text = dt.Rows[0]["地址"].ToString();

                    item = new ComboBoxItem();
                    item.Name = dt.Rows[0]["客户来源ID"].ToString();
                    item.Text = dt.Rows[0]["客户来源"].ToString();
                    cmbFrom.Items.Add(item);
                    cmbFrom.SelectedItem = item;

                    txtMero.Text = dt.Rows[0]["备注"].ToString();
                    txtWeb.Text = dt.Rows[0]["网站"].ToString();
                    txtKeyword.Text = dt.Rows[0]["关键字"].ToString();
                    txtQQ.Text = dt.Rows[0]["QQ"].ToString();

                    // Both password boxes get the stored value only when it is non-empty. The save
                    // check then sees them as equal and unchanged.
                    if (!dt.Rows[0]["密码"].ToString().Equals(""))
                    {
                        txtClientPwd.Text = dt.Rows[0]["密码"].ToString();
                        txtClientPwd2.Text = dt.Rows[0]["密码"].ToString();
                    }
                    txtClientZH.Text = dt.Rows[0]["账号"].ToString();
                    // Empty or non-numeric amounts fall back to 0 through the second argument of
                    // ObjToDouble.
                    txtZJMoney.Value = Utils.ObjToDouble(dt.Rows[0]["增加金额"].ToString(), 0);
                    txtJSMoney.Value = Utils.ObjToDouble(dt.Rows[0]["减少金额"].ToString(), 0);

                    // Building and layout are set through Text because these two combos are
                    // editable rather than DropDownList. Save accepts any typed name for them.
                    cmbLP.Text = dt.Rows[0]["楼盘"].ToString();
                    cmbHX.Text = dt.Rows[0]["户型"].ToString();
                    txtArea.Value = Utils.ObjToDouble(dt.Rows[0]["面积"].ToString(), 0);
                    // Each ID box is hidden in the designer and pairs with a read-only name box.
                    // Save reads the hidden ID, not the name, to decide assignment.
                    txtYwUserID.Text = dt.Rows[0]["业务员ID"].ToString();
                    txtYwUserName.Text = dt.Rows[0]["业务员"].ToString();
                    txtSJSUserID.Text= dt.Rows[0]["设计师ID"].ToString();
                    txtSJSUserName.Text=dt.Rows[0]["设计师"].ToString();
                    txtSJZLUserID.Text=dt.Rows[0]["设计助理ID"].ToString();
                    txtSJZLUserName.Text=dt.Rows[0]["设计助理"].ToString();
                    txtGCJLUserID.Text=dt.Rows[0]["工程监理ID"].ToString();
                    txtGCJLUserName.Text = dt.Rows[0]["工程监理"].ToString();
                    txtXMJLUserID.Text=dt.Rows[0]["项目经理ID"].ToString();
                    txtXMJLUserName.Text=dt.Rows[0]["项目经理"].ToString();


                    txtQDMoney.Value = Utils.ObjToDouble(dt.Rows[0]["签单金额"].ToString(), 0);


                    // editMobile lets both duplicate-mobile checks skip the client's own number.
                    // editPwd lets save keep an unchanged stored password instead of hashing it
                    // again.
                    editMobile = dt.Rows[0]["手机"].ToString();
                    editPwd = dt.Rows[0]["密码"].ToString();
                    m_PrjID = dt.Rows[0]["工程ID"].ToString();
                    m_PrjQuoteID = dt.Rows[0]["预算ID"].ToString();
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// 称呼
        /// </summary>
        private void cmbSex_DropDown(object sender, EventArgs e)
        {
            // Item count 1 means only the single preloaded salutation from Shown is present, so
            // the full list is still needed. Loading uses dictionary type 143 from dtList and
            // passes the shown text along.
            try
            {
                if (cmbSex.Items.Count < 2)
                {
                    tUtils.NewLoadListCmb("143", null, cmbSex.Text, null, dtList, ref cmbSex);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 客户类别
        /// </summary>
        private void cmbType_DropDown(object sender, EventArgs e)
        {
            try
            {
                // The list is rebuilt only once. The current selection's ID is captured by its
                // text before Clear, because Clear drops the preloaded item.
                if (cmbType.Items.Count < 2)
                {
                    // CmbSelect is called here with only the text and at 1627 with only the ID, so
                    // it finds an item by either key.
                    ComboBoxItem cboItem = tDotNetBar.CmbSelect(cmbType, "", cmbType.Text);
                    string selItem = "";
                    if (cboItem != null)
                    {
                        selItem = cboItem.Name;
                    }
                    cmbType.Items.Clear();
                    // Root types are rows whose parent ID is the string '0', ordered by fsort.
                    DataRow[] rdList = dtListType.Select("  fPClientTypeID='0'", " fsort");
                    ComboBoxItem item;

                    foreach (DataRow r in rdList)
                    {

                        item = new ComboBoxItem();
                        item.Name = r["fClientTypeID"].ToString();
                        item.Text = r["fClientTypeName"].ToString();
                        cmbType.Items.Add(item);
                        // Children are appended right after their parent, so the flat list reads
                        // as a tree in parent-then-descendants order.
                        Load_List_P(item.Name, "|-");
                    }
                    if (selItem != "")
                    {
                        cboItem = new ComboBoxItem();
                        // The selection is restored by ID, not by text, because the rebuilt child
                        // items carry a prefix and their text no longer equals the saved text.
                        cboItem = tDotNetBar.CmbSelect(cmbType, selItem, "");
                        if (cboItem != null)
                        {
                            cmbType.SelectedItem = cboItem;
                        }

                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// 客户类别子级
        /// </summary>
        /// <param name="_pid"></param>
        /// <param name="_str"></param>
        private void Load_List_P(string _pid, string _str)
        {
            // Appends, depth first, every type whose parent is _pid, each prefixed with _str and
            // '>', then recurses with one more dash. The parent links must form a tree, because
            // the recursion follows them with no depth limit. Trace from the root call with "|-":
            // a child becomes "|->A", a grandchild "|-->B", then "|--->C".
            try
            {

                // A null ID becomes empty, so the filter reads fPClientTypeID=''.
                if (_pid == null)
                {
                    _pid = "";
                }
                ComboBoxItem item = null;
                DataRow[] rdList = dtListType.Select("  fPClientTypeID='" + _pid + "' ", " fsort");
                foreach (DataRow r in rdList)
                {
                    item = new ComboBoxItem();

                    item.Name = r["fClientTypeID"].ToString();
                    // When the prefix reaches "|----" it is displayed as "|-…-". It is then reset
                    // to "|---" before recursing, so the next call receives "|----" again rather
                    // than a longer prefix.
                    if (_str.Equals("|----"))
                    {
                        _str = "|-…-";
                    }
                    item.Text = _str + ">" + r["fClientTypeName"].ToString();
                    cmbType.Items.Add(item);

                    if (_str.Equals("|-…-"))
                    {
                        _str = "|---";
                    }
                    Load_List_P(r["fClientTypeID"].ToString(), _str + "-");

                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 来源途径
        /// </summary>
        private void cmbFrom_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (cmbFrom.Items.Count < 2)
                {
                    // Loads source channels from dictionary type 120 the first time, with the same
                    // one-preloaded-item test as the salutation combo.
                    tUtils.NewLoadListCmb("120", null, cmbFrom.Text, null, dtList, ref cmbFrom);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 楼盘
        /// </summary>
        private void cmbLP_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (cmbLP.Items.Count < 2)
                {
                    // HXLPLoad fills the building list when given "-1" and the layout list when
                    // given "1", as cmbHX shows below.
                    tUtils.HXLPLoad("-1", ref cmbLP, "");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 户型
        /// </summary>
        private void cmbHX_DropDown(object sender, EventArgs e)
        {
            try
            {

                // The typed text is trimmed before loading and passed along so it can be kept
                // after the list is filled.
                string selText = cmbHX.Text.Trim();
                if (cmbHX.Items.Count < 2)
                {
                    tUtils.HXLPLoad("1", ref cmbHX, selText);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// 业务员
        /// </summary>
        private void txtYwUserName_ButtonCustomClick(object sender, EventArgs e)
        {
            // Opens the user picker with role code 003 under the salesman title, limited to the
            // login user's department. When adding, IsShow is turned off because no client exists
            // yet. When editing, the client ID is passed as a quoted SQL list item. If modUser is
            // null after the dialog, the exception is swallowed and both boxes keep their values.
            try
            {
                IXVANOR.BaseInfo.frmClientUser frm = new BaseInfo.frmClientUser();
                frm.Role = "003";
                frm.Part = loginInfo.loginPart.fPartID;
                if (m_type.Equals("add"))
                {
                    frm.IsShow = false;
                }
                else
                {
                    frm.ClientIDList = "'" + m_ClientID + "'";
                }
                frm.Text = "指派业务员";
                frm.Icon = Icon;
                frm.ShowDialog();
                txtYwUserID.Text = frm.modUser.fUserID;
                txtYwUserName.Text = frm.modUser.fUserName;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 设计师
        /// </summary>
        private void textBoxX1_ButtonCustomClick(object sender, EventArgs e)
        {
            // Same picker flow with role code 001 under the designer title, writing into the
            // designer ID and name boxes.
            try
            {
                IXVANOR.BaseInfo.frmClientUser frm = new BaseInfo.frmClientUser();
                frm.Role = "001";
                frm.Part = loginInfo.loginPart.fPartID;
                if (m_type.Equals("add"))
                {
                    frm.IsShow = false;
                }
                else
                {
                    frm.ClientIDList = "'" + m_ClientID + "'";
                }
                frm.Text = "指派设计师";
                frm.Icon = Icon;
                frm.ShowDialog();
                txtSJSUserID.Text = frm.modUser.fUserID;
                txtSJSUserName.Text = frm.modUser.fUserName;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设计助理
        /// </summary>
        private void textBoxX2_ButtonCustomClick(object sender, EventArgs e)
        {
            // Same picker flow with role code 002 under the design-assistant title.
            try
            {
                IXVANOR.BaseInfo.frmClientUser frm = new BaseInfo.frmClientUser();
                frm.Role = "002";
                frm.Part = loginInfo.loginPart.fPartID;
                if (m_type.Equals("add"))
                {
                    frm.IsShow = false;
                }
                else
                {
                    frm.ClientIDList = "'" + m_ClientID + "'";
                }
                frm.Text = "指派设计助理";
                frm.Icon = Icon;
                frm.ShowDialog();
                txtSJZLUserID.Text = frm.modUser.fUserID;
                txtSJZLUserName.Text = frm.modUser.fUserName;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 项目经理
        /// </summary>
        private void textBoxX3_ButtonCustomClick(object sender, EventArgs e)
        {
            // Same picker flow with role code 005 under the project-manager title. The designer
            // wires this handler to txtXMJLUserName.
            try
            {
                IXVANOR.BaseInfo.frmClientUser frm = new BaseInfo.frmClientUser();
                frm.Role = "005";
                frm.Part = loginInfo.loginPart.fPartID;
                if (m_type.Equals("add"))
                {
                    frm.IsShow = false;
                }
                else
                {
                    frm.ClientIDList = "'" + m_ClientID + "'";
                }
                frm.Text = "指派项目经理";
                frm.Icon = Icon;
                frm.ShowDialog();
                txtXMJLUserID.Text = frm.modUser.fUserID;
                txtXMJLUserName.Text = frm.modUser.fUserName;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 工程监理
        /// </summary>
        private void textBoxX4_ButtonCustomClick(object sender, EventArgs e)
        {
            // Same picker flow with role code 004 under the supervisor title. The designer wires
            // this handler to txtGCJLUserName, and save writes these values to fPrjMgrID and
            // fPrjMgrName.
            try
            {
                IXVANOR.BaseInfo.frmClientUser frm = new BaseInfo.frmClientUser();
                frm.Role = "004";
                frm.Part = loginInfo.loginPart.fPartID;
                if (m_type.Equals("add"))
                {
                    frm.IsShow = false;
                }
                else
                {
                    frm.ClientIDList = "'" + m_ClientID + "'";
                }
                frm.Text = "指派工程监理";
                frm.Icon = Icon;
                frm.ShowDialog();
                txtGCJLUserID.Text = frm.modUser.fUserID;
                txtGCJLUserName.Text = frm.modUser.fUserName;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks in a fixed order: name, type, source, mobile, duplicate mobile, building,
            // layout, area, contract amount, account and password. The first failure shows a
            // message, focuses the control and returns. Text values are escaped with SqlEscape as
            // they are read, except Mobile, which is escaped at each use. Only after every check
            // passes are the statements gathered into sqllist and run together.
            try
            {
                List<string> sqllist = new List<string>();
                string sql = "";
                //客户信息
                string clientID = "";
                string clientName = "";
                string simplename = "";
                string clientFromListID = "";
                string clientFromListName = "";

                string dateTime = "";
                string Sex = "";
                string SexName = "";
                string typeID = "";
                string typeName = "";
                string Tel = "";
                string Mobile = "";
                string Add = "";
                string Txt = "";

                string web = "";
                string Keyword = "";
                string Qq = "";
                string pwd = "";
                string KindName = "";
                decimal zj = 0;
                decimal js = 0;

                //工程信息
                string PrjID = "";
                string PrjName = "";
                decimal area = 0;
                string YwUserID = "";
                string YwUserName = "";
                string YwDateTime = "";
                string IsFP = "";
                string SJSUserID = "";
                string SJSUserName = "";
                string SJSDateTime = "";
                string SJZLUserID = "";
                string SJZLUserName = "";
                string GCJLUserID = "";
                string GCJLUserName = "";
                string XMJLUserID = "";
                string XMJLUserName = "";

                //预算信息
                string PrjQuoteID = "";
                string QuoteName = "";
                string QuoteDate = "";
                string QDDate = "";
                decimal SumPrice = 0;
                decimal QDMoney = 0;

                ComboBoxItem item = null;
                #region 检查数据

                if (txtName.Text.Trim().Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请输入客户名称");
                    txtName.Focus();
                    return;
                }
                // The type must resolve to an item with a non-empty Name. Free text alone never
                // passes because cmbType is a DropDownList.
                item = tDotNetBar.CmbSelect(cmbType, "", cmbType.Text);
                if (item == null || item.Name.Trim().Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("请选择客户类别");
                    cmbType.Focus();
                    return;
                }
                typeID = item.Name;
                typeName = item.Text;

                item = tDotNetBar.CmbSelect(cmbFrom, "", cmbFrom.Text);
                if (item == null || item.Name.Trim().Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("请选择来源途径");
                    cmbFrom.Focus();
                    return;
                }
                clientFromListID = item.Name.Trim();
                clientFromListName = item.Text.Trim();
                if (txtMobile.Text.Trim().Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请输入手机");
                    txtMobile.Focus();
                    return;
                }

                // Any client row with the same number blocks the save unless the user answers Yes.
                // Unlike txtMobile_Validated, this query applies no fSyncRecordStatus or
                // department filter. In add mode editMobile is empty, so only rows with a blank
                // fMobile are excluded.
                sql = "select fClientID from tblClientInfo where fMobile='" + SqlEscape(txtMobile.Text.Trim()) + "' and fMobile<>'" + SqlEscape(editMobile) + "'";
                DataTable tdt = tdb.dbSQLRemote.Query_dt(sql);
                if (tdt != null && tdt.Rows.Count > 0)
                {
                    if (tMessage.ShowMsg_Question("该手机号码在客户档案库里已经存在,是否继续保存？")!=System.Windows.Forms.DialogResult.Yes)
                    {
                        txtMobile.Focus();
                        return;
                    }
                }
                if (cmbLP.Text.Trim().Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请输入/选择楼盘");
                    cmbLP.Focus();
                    return;
                }
                //楼盘
                string where = "  fLPName='" + SqlEscape(cmbLP.Text) + "' ";
                tblLP mLPModel = null;
                // A building name that does not exist yet is inserted through bllLP right away,
                // outside the later transaction. It persists even if a later check or the
                // transaction stops the save. An existing name reuses the first match.
                List<tblLP> mLP = tdb.bllLP.GetModelList(where);
                if (mLP.Count < 1)
                {
                    mLPModel = new tblLP();
                    mLPModel.fLPID = Utils.getGUID();
                    mLPModel.fLPName = cmbLP.Text;
                    tdb.bllLP.Add(mLPModel);
                }
                else
                {
                    mLPModel = mLP[0];
                }
                string LPID = mLPModel.fLPID;
                string LPName = SqlEscape(mLPModel.fLPName);

                string HXID = "";
                string HXName = "";
                // Layout is optional. An empty layout leaves HXID and HXName empty, and a new name
                // is inserted immediately, the same way as a building.
                if (cmbHX.Text.Trim().Length > 0)
                {
                    //户型
                    where = "  fHXName='" + SqlEscape(cmbHX.Text) + "'";
                    tblHX mHXModel = null;
                    List<tblHX> mHX = tdb.bllHX.GetModelList(where);
                    if (mHX.Count < 1)
                    {
                        mHXModel = new tblHX();
                        mHXModel.fHXID = Utils.getGUID();
                        mHXModel.fHXName = cmbHX.Text;
                        tdb.bllHX.Add(mHXModel);
                    }
                    else
                    {
                        mHXModel = mHX[0];
                    }
                    HXID = mHXModel.fHXID;
                    HXName = SqlEscape(mHXModel.fHXName);
                }
                // Area must be at least 1, so for example 0.5 is rejected just like 0.
                if (Utils.ObjToDecimal(txtArea.Value, 0) < 1)
                {
                    tMessage.ShowMsg_Exclamation("请输入面积");
                    txtArea.Focus();
                    return;
                }
                if (txtQDMoney.Value < 1)
                {
                    tMessage.ShowMsg_Exclamation("请输入合同金额");
                    txtQDMoney.Focus();
                    return;
                }


                // Password rules apply only when an account is entered, and then both boxes must
                // be filled. Their equality is checked only when at least one box differs from
                // editPwd. Example: both boxes left at the loaded stored value pass, but changing
                // just one box triggers the mismatch message.
                if (!txtClientZH.Text.Trim().Equals(""))
                {
                    if (!txtClientPwd.Text.Trim().Equals("") && !txtClientPwd2.Text.Trim().Equals(""))
                    {
                        if (!editPwd.Equals(txtClientPwd.Text) || !editPwd.Equals(txtClientPwd2.Text))
                        {
                            if (!txtClientPwd.Text.Equals(txtClientPwd2.Text))
                            {
                                tMessage.ShowMsg_Exclamation("密码、重复密码输入不一致");
                                txtClientPwd.Focus();
                                return;
                            }
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("请输入密码、重复密码");
                        txtClientPwd.Focus();
                        return;
                    }
                }
                #endregion

                //客户信息
                if (m_type.Equals("edit"))
                {
                    // Edit keeps the existing client key. Add creates a fresh GUID, and the
                    // project and quote below follow the same pattern.
                    clientID = m_ClientID;
                }
                else
                {
                    clientID = Utils.getGUID();
                }
                clientName = SqlEscape(txtName.Text.Trim());
                // The short code is built from the raw name and escaped afterwards.
                simplename = SqlEscape(tUtils.GetChinesePinYinCode(txtName.Text));
                // Client dates come from the local clock, normalised by GetStandardDateTime.
                // Project and quote times come from the database server through getDBDateTime.
                dateTime = DateTime.Now.ToString();
                dateTime = Utils.GetStandardDateTime(dateTime);

                // Salutation is optional. When nothing resolves, both values stay empty.
                item = tDotNetBar.CmbSelect(cmbSex, "", cmbSex.Text);
                if (item != null)
                {
                    Sex = item.Name.Trim();
                    SexName = item.Text.Trim();
                }

                // Kept unescaped because after saving it becomes editMobile, which the duplicate
                // checks escape again.
                Mobile = txtMobile.Text.Trim();
                Tel = SqlEscape(txtTel.Text.Trim());
                Add = SqlEscape(txtAdd.Text.Trim());
                Txt = SqlEscape(txtMero.Text.Trim());

                web = SqlEscape(txtWeb.Text.Trim());
                Keyword = SqlEscape(txtKeyword.Text.Trim());
                Qq = SqlEscape(txtQQ.Text.Trim());
                // If the first box still equals the stored non-empty password, the stored value is
                // kept rather than hashed a second time. Otherwise the typed text is hashed. When
                // either box is blank, pwd and KindName stay empty, and an edit then writes empty
                // fClientPwd and fClientZH.
                if (!txtClientPwd.Text.Trim().Equals("") && !txtClientPwd2.Text.Trim().Equals(""))
                {
                    if (!editPwd.Equals("") && txtClientPwd.Text.Equals(editPwd))
                    {
                        pwd = editPwd;
                    }
                    else
                    {
                        pwd = Utils.MD5(txtClientPwd.Text);
                    }
                    KindName = SqlEscape(txtClientZH.Text.Trim());
                }

                // The added and reduced amounts are saved in fSpare1 and fSpare2, and Shown reads
                // them back from there.
                zj = Utils.ObjToDecimal(txtZJMoney.Value, 0);
                js = Utils.ObjToDecimal(txtJSMoney.Value, 0);

                //工程信息
                if (m_type.Equals("edit"))
                {
                    PrjID = m_PrjID;
                }
                else
                {
                    PrjID = Utils.getGUID();
                }
                PrjName = SqlEscape(txtPrjName.Text.Trim());
                area = Utils.ObjToDecimal(txtArea.Value, 0);
                YwUserID = txtYwUserID.Text.Trim();
                YwUserName = txtYwUserName.Text.Trim();
                // The same server time is written to fYWDateTime and fJDDateTime. fIsFP becomes
                // "1" only when a salesman ID is present.
                YwDateTime = tdb.dbSQLRemote.getDBDateTime();
                if (!YwUserID.Equals(""))
                {
                    IsFP = "1";
                }
                else
                {
                    IsFP = "0";
                }
                SJSUserID = txtSJSUserID.Text.Trim();
                SJSUserName = txtSJSUserName.Text.Trim();
                SJSDateTime = tdb.dbSQLRemote.getDBDateTime();
                SJZLUserID = txtSJZLUserID.Text.Trim();
                SJZLUserName = txtSJZLUserName.Text.Trim();
                GCJLUserID = txtGCJLUserID.Text.Trim();
                GCJLUserName = txtGCJLUserName.Text.Trim();
                XMJLUserID = txtXMJLUserID.Text.Trim();
                XMJLUserName = txtXMJLUserName.Text.Trim();
                //预算信息
                if (m_type.Equals("edit"))
                {
                    PrjQuoteID = m_PrjQuoteID;
                }
                else
                {
                    PrjQuoteID = Utils.getGUID();
                }
                // The quote takes its name from the project name, and both fSumPrice and fQDMoney
                // get the contract amount.
                QuoteName = SqlEscape(txtPrjName.Text.Trim());
                QuoteDate = tdb.dbSQLRemote.getDBDateTime();
                SumPrice = Utils.ObjToDecimal(txtQDMoney.Value, 0);
                QDDate = tdb.dbSQLRemote.getDBDateTime();
                QDMoney = Utils.ObjToDecimal(txtQDMoney.Value, 0);
                if (m_type.Equals("add"))
                {
                    // New clients start with state STATE_4/签单, fIsYL '0' and fSyncRecordStatus 1.
                    // In this column order KindName, the account text, fills fClientZH, while
                    // fKindName gets the literal '1'.
                    sql = " insert into tblClientInfo (fClientID, fClientName, fJM,fDate, " +
                        "                        fClientTypeID, fSexListID,fSex, fMobile, " +
                        "                        fTel, fAdd, fClientStateListID, fClientStateListName," +
                        "                        fClientFromListID, fClientFromListName, fTxt,fWriteUserID, " +
                        "                        fWriteUserName, fWriteTime, fWeb, fKeyword, " +
                        "                        fQQ, fIsYL,fSyncLastModifyDate, fSyncRecordStatus, " +
                        "                        fClientPwd, fClientZH, fKindName,fSpare1,fSpare2) values('" +
                        clientID + "','" + clientName + "','" + simplename + "','" +
                        dateTime + "','" + typeID + "','" + Sex + "','" + SexName + "','" + SqlEscape(Mobile) + "','" +
                        Tel + "','" + Add + "','STATE_4','签单','" + clientFromListID + "','" + clientFromListName + "','" + Txt + "','" +
                        loginInfo.loginUserInfo.fUserID + "','" + loginInfo.loginUserInfo.fUserName + "','" +
                        dateTime + "','" + web + "','" + Keyword + "','" + Qq + "','0','" +
                        Utils.GetDateTimeF() + "',1,'" + pwd + "','" + KindName + "','1','" + zj + "','" + js + "')";
                    sqllist.Add(sql);

                    // Area is written unquoted as a number. fStateTag 'quote_qd' matches the state
                    // tag written on the quote row below.
                    sql = " insert into tblPrjInfo (fPrjID, fPrjName, fClientID, fClientName, " +
                                " fSexListID, fSexListName, fClientTypeID, fClientTypeName, " +
                                " fTel, fClientFromListID, fClientFrom, fTel2," +
                                " fLPID, fLPName, fHXID, fHXName, " +
                                " fArea, fAdd, fTxt, fYWUserID, " +
                                " fYWUserName, fYWDateTime, fSJSUserID, fSJSUserName, " +
                                " fSJSDateTime, fSJZLUserID, fSJZLUserName, fPrjMgrID, " +
                                " fPrjMgrName, fItemMgrID, fItemMgrName,  fWriteUserID, " +
                                " fWriteUserName, fWriteTime,  fJDDateTime, fIsFP," +
                                " fSyncLastModifyDate, fSyncRecordStatus,fStateTag) values ('" +
                        PrjID + "','" + PrjName + "','" + clientID + "','" + clientName + "','" +
                        Sex + "','" + SexName + "','" + typeID + "','" + typeName + "','" +
                        SqlEscape(Mobile) + "','" + clientFromListID + "','" + clientFromListName + "','" + Tel + "','" +
                        LPID + "','" + LPName + "','" + HXID + "','" + HXName + "'," +
                        area + ",'" + Add + "','" + Txt + "','" + YwUserID + "','" +
                        YwUserName + "','" + YwDateTime + "','" + SJSUserID + "','" + SJSUserName + "','" +
                        SJSDateTime + "','" + SJZLUserID + "','" + SJZLUserName + "','" + GCJLUserID + "','" +
                        GCJLUserName + "','" + XMJLUserID + "','" + XMJLUserName + "','" +
                        loginInfo.loginUserInfo.fUserID + "','" + loginInfo.loginUserInfo.fUserName + "','" +
                        tdb.dbSQLRemote.getDBDateTime() + "','" + YwDateTime + "','" + IsFP + "','" +
                        Utils.GetDateTimeF() + "',1,'quote_qd')";
                    sqllist.Add(sql);

                    // The quote row is linked to the project by PrjID, with quote type 'item' and
                    // the same STATE_4 signed state as the client.
                    sql = " insert into tblPrjQuote (fPrjQuoteID, fPrjID, fQuoteName, fQuoteTypeID, " +
                                "fQuoteDate, fYWStateListID, fYWState, fSumPrice, " +
                                "fQDDate, fQDMoney, fWriteUserID,fWriteUserName, " +
                                "fWriteTime, fStateTag, fSort, fStateType, " +
                                "fTag, fTag_1, fSJSTC,fTag_2, " +
                                "fTag_3,fSyncLastModifyDate, fSyncRecordStatus) values ('" +
                    PrjQuoteID + "','" + PrjID + "','" + QuoteName + "','item','" +
                    QuoteDate + "','STATE_4','签单'," + SumPrice + ",'" +
                    QDDate + "'," + QDMoney + ",'" + loginInfo.loginUserInfo.fUserID + "','" +
                    loginInfo.loginUserInfo.fUserName + "','" + tdb.dbSQLRemote.getDBDateTime() + "','quote_qd'," +
                    "100,1,'','0',2,0,0,'" + Utils.GetDateTimeF() + "',1)  ";
                    sqllist.Add(sql);

                    //生成工作流程，工作流程实例，以便其它人在其它地方看到该单子
                    sql = "insert into TWFTask(fTaskNb,fStepNb,fWorkFlowNb,fIsAccept," +
                        "fAcceptUserId,fAcceptUserName,fAcceptTime,fDealTime," +
                        "fSort,fSyncLastModifyDate,fSyncRecordStatus)values('" + PrjQuoteID + "','" +
                        "wf_quote_0','wf_quote','0','','','','" + tdb.dbSQLRemote.getDBDateTime() + "'," +
                        "100,'" + Utils.GetDateTimeF() + "',1) ";
                    sqllist.Add(sql);
                    // Records a handled step wf_quote_03 for the current user under the same task
                    // key as the TWFTask row, which is the quote ID.
                    sql = "insert into TWFTaskList(fID,fTaskNb,fStepNb,fUserId," +
                       "fUserName,fDealTime,fDealResult,fCurrentStepState," +
                       "fSort,fSyncLastModifyDate,fSyncRecordStatus) values('" + Utils.getGUID() + "','" +
                       PrjQuoteID + "','wf_quote_03','" + loginInfo.loginUserInfo.fUserID + "','" +
                       loginInfo.loginUserInfo.fUserName + "','" + tdb.dbSQLRemote.getDBDateTime() + "','录入签单客户','1'," +
                       "100,'" + Utils.GetDateTimeF() + "',1) ";
                    sqllist.Add(sql);
                }
                else
                {
                    //编辑
                    sql = "update tblClientInfo set fClientName='" + clientName + "',fJM='" + simplename + "',fDate='" + dateTime + "',fClientTypeID='" +
                        typeID + "',fSexListID='" + Sex + "',fSex='" + SexName + "',fMobile='" + SqlEscape(Mobile) + "',fTel='" + Tel + "',fAdd='" +
                        Add + "',fClientFromListID='" + clientFromListID + "',fClientFromListName='" + clientFromListName + "',fTxt='" +
                        Txt + "',fWriteUserID='" + loginInfo.loginUserInfo.fUserID + "',fWriteUserName='" + loginInfo.loginUserInfo.fUserName + "',fWriteTime='" + dateTime + "',fWeb='" + web + "',fKeyword='" +
                        Keyword + "',fQQ='" + Qq + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fClientPwd='" + pwd + "',fClientZH='" + KindName + "',fSpare1='" + zj + "',fSpare2='" + js + "' where fClientID='" + clientID + "'";
                    sqllist.Add(sql);

                    sql = "update tblPrjInfo set fPrjName='" + PrjName + "',fClientName='" + clientName + "',fSexListID='" +
                        Sex + "',fSexListName='" + SexName + "',fClientTypeID='" + typeID + "',fClientTypeName='" + typeName + "',fTel='" +
                        SqlEscape(Mobile) + "',fClientFromListID='" + clientFromListID + "',fClientFrom='" + clientFromListName + "',fTel2='" + Tel + "',fLPID='" +
                        LPID + "',fLPName='" + LPName + "',fHXID='" + HXID + "',fHXName='" + HXName + "',fArea=" + area + ",fAdd='" + Add + "',fTxt='" +
                        Txt + "',fYWUserID='" + YwUserID + "',fYWUserName='" + YwUserName + "',fYWDateTime='" + YwDateTime + "',fSJSUserID='" + SJSUserID + "',fSJSUserName='" +
                        SJSUserName + "',fSJSDateTime='" + SJSDateTime + "',fSJZLUserID='" + SJZLUserID + "',fSJZLUserName='" + SJZLUserName + "',fPrjMgrID='" + GCJLUserID + "',fPrjMgrName='" +
                        GCJLUserName + "',fItemMgrID='" + XMJLUserID + "',fItemMgrName='" + XMJLUserName + "',fWriteUserID='" +
                        loginInfo.loginUserInfo.fUserID + "',fWriteUserName='" + loginInfo.loginUserInfo.fUserName + "',fWriteTime='" + tdb.dbSQLRemote.getDBDateTime() + "',fJDDateTime='" +
                        YwDateTime + "',fIsFP='" + IsFP + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fPrjID='" + PrjID + "'";
                    sqllist.Add(sql);

                    sql = "update tblPrjQuote set fQuoteName='" + QuoteName + "',fSumPrice=" + SumPrice + ",fQDDate='" + QDDate + "',fQDMoney=" + QDMoney +
                        ",fWriteUserID='" + loginInfo.loginUserInfo.fUserID + "',fWriteUserName='" + loginInfo.loginUserInfo.fUserName +
                        "',fWriteTime='" + tdb.dbSQLRemote.getDBDateTime() + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fPrjQuoteID='" + PrjQuoteID + "'";
                    sqllist.Add(sql);
                }

                // Only a positive result from ExecuteSqlTran counts as success. Otherwise no
                // message appears and the form keeps add or edit mode unchanged.
                if (tdb.dbSQLRemote.ExecuteSqlTran(sqllist) > 0)
                {
                    if (m_type.Equals("edit"))
                    {
                        tMessage.ShowMsg("修改成功！");
                    }
                    else
                    {
                        tMessage.ShowMsg("保存成功！");
                    }
                    // Switching to edit with the new keys makes a second click update the same
                    // three rows instead of inserting another client. Setting DialogResult closes
                    // the form when it was opened with ShowDialog.
                    m_type = "edit";
                    m_ClientID = clientID;
                    editMobile = Mobile;
                    editPwd = pwd;

                    this.m_PrjID = PrjID;
                    this.m_PrjQuoteID = PrjQuoteID;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown as a message, but building or layout rows added earlier
                // remain.
                tMessage.ShowMsg_Exclamation(ex.Message);
            }
        }

        /// <summary>
        /// Closes without saving. Nothing written earlier by a successful save is undone.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears DialogResult first so that only a successful save in btnSave_Click sets it to OK,
        /// and closes only in that case. The designer hides this button.
        /// </summary>
        private void btnSaveCloes_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.None;
            btnSave_Click(null, null);
            if (DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                btnExit_Click(null, null);
            }
        }

        private void txtMobile_Validated(object sender, EventArgs e)
        {
            try
            {
                // The pattern is anchored only at the start: one or more 1s, then ten digits.
                // "13800138000" matches as '1' followed by "3800138000". MaxLength 11 in the
                // designer keeps longer input out.
                bool match = System.Text.RegularExpressions.Regex.IsMatch(txtMobile.Text, "^[1]+\\d{10}");
                // An empty box skips the format test but still runs the lookup below, which then
                // searches for fMobile=''.
                if (txtMobile.Text != "")
                {
                    if (!match)
                    {
                        txtMobile.Focus();
                        tMessage.MsgTip(txtMobile, "手机号码输入格式不对，请检查。");
                        return;
                    }
                }

                string strSql = "";
                strSql = "select fIsYL from tblClientInfo where fMobile='" + SqlEscape(txtMobile.Text) + "' ";
                // Unless PartTypeID equals that exact literal, matches are limited to clients with
                // no writer or written by users in the departments UF_GetChildPart returns for
                // PartTypeID.
                if (!loginInfo.PartTypeID.Equals("000','default"))
                {
                    strSql += " and (fWriteUserID ='' or fWriteUserID is null or fWriteUserID in (select fuserid from twfuserinfo where fpartid in " +
                           "                            (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "')))) ";
                }
                strSql += " and fSyncRecordStatus>-1";

                // In edit mode the client's own saved number is excluded, so re-validating an
                // unchanged number reports it as free.
                if (m_type.Equals("edit"))
                {
                    strSql += " and  fMobile <>'" + SqlEscape(editMobile) + "'";
                }
                DataTable dtExists = tdb.dbSQLRemote.Query_dt(strSql);
                if (dtExists != null && dtExists.Rows.Count > 0)
                {
                    txtMobile.BackColor = Color.Red;
                    // A returned cell is never C# null. A DBNull fIsYL turns into empty text and
                    // falls to the last branch, as does 0, the value save writes for new clients.
                    if (dtExists.Rows[0][0] != null)
                    {
                        string tipText = "";
                        if (dtExists.Rows[0][0].ToString() == "1")
                        {
                            tipText = "客户已存在，状态：放弃。";
                        }
                        else if (dtExists.Rows[0][0].ToString() == "2")
                        {
                            tipText = "客户已存在，状态：游离。";
                        }
                        else if (dtExists.Rows[0][0].ToString() == "3")
                        {
                            tipText = "客户已存在，状态：死单审核。";
                        }
                        else if (dtExists.Rows[0][0].ToString() == "4")
                        {
                            tipText = "客户已存在，状态：无效。";
                        }
                        else if (dtExists.Rows[0][0].ToString() == "5")
                        {
                            tipText = "客户已存在，状态：死单。";
                        }
                        else
                        {
                            // Save stores the mobile in tblPrjInfo.fTel, so searching fTel by
                            // mobile finds the existing project's salesman.
                            strSql = "select fYWUserName from tblPrjInfo where fTel='" + SqlEscape(txtMobile.Text) + "' and fSyncRecordStatus>-1";
                            DataTable ywUserDt = tdb.dbSQLRemote.Query_dt(strSql);
                            if (ywUserDt != null && ywUserDt.Rows.Count > 0 && ywUserDt.Rows[0][0] != null && ywUserDt.Rows[0][0].ToString() != "")
                            {
                                tipText = "业务员：" + ywUserDt.Rows[0][0].ToString() + "。";
                            }
                            else
                            {
                                tipText = "客户已存在且未分配业务员。";
                            }
                        }
                        tMessage.MsgTip(txtMobile, tipText);
                    }
                }
                else
                {
                    // Resets the red background set by an earlier duplicate hit.
                    txtMobile.BackColor = Color.White;
                    tMessage.MsgTip(txtMobile, "该手机号码可用。");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil. Null becomes empty text.
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
