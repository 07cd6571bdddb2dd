/*
 * Backs a dialog that creates, edits or shows one client together with its project record. On
 * load, LoadData reads client types and list entries once into dtListType and dtList. When
 * editing, it also fills the controls from modInfo and modPrjInfo and keeps a fresh copy of the
 * project row in modPrjInfoOld. The drop-down handlers later widen the pre-filled combo boxes from
 * those same tables. btnSave_Click validates the fields in a fixed order, copies them into the two
 * models, builds SQL INSERT or UPDATE statements and runs them together through ExecuteSqlTran; it
 * then notifies salespeople, adds reminder tasks through YYHFTX and closes. The caller must set
 * mType, and for editing also modInfo and modPrjInfo, before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXVANOR.BaseInfo;
using IXVANOR.BLL;
using BELVATRA.Common;
using BELVATRA.Model;

namespace IXVANOR.ClientInfo
{
    public partial class frmMyClientInfo : DevComponents.DotNetBar.Office2007Form
    {
        #region 变量
        /// <summary>
        /// Permission code passed to tUtils.checkPopedom on load; a user without it has the
        /// salesperson label and box hidden.
        /// </summary>
        private string ModuleYW = "230801"; //允许设置业务员权限
        /// <summary>
        /// Permission code checked in LoadData: a user without it cannot open the salesperson
        /// picker once a salesperson is already shown.
        /// </summary>
        private string ModuleagainYW = "230802"; //允许重新指派业务员权限
        /// <summary>
        /// Compared with "add", "edit" and "see". Any value other than "add" takes the update path
        /// in btnSave_Click, and "see" makes the form read-only in LoadInit.
        /// </summary>
        public string mType = ""; //为新建还是编辑标志
        /// <summary>
        /// Client row being edited, set by the caller. At save time it is replaced by a new object
        /// when mType is "add".
        /// </summary>
        public tblClientInfo modInfo;
        /// <summary>
        /// Project row paired with modInfo. Its fPrjID keys both the reload into modPrjInfoOld and
        /// the UPDATE statement.
        /// </summary>
        public tblPrjInfo modPrjInfo;
        /// <summary>
        /// Copy of the project row re-read from the database in LoadData. The save compares
        /// salesperson, client name and fLPName against it rather than against modPrjInfo, because
        /// the save overwrites modPrjInfo's fields before comparing.
        /// </summary>
        public tblPrjInfo modPrjInfoOld;
        /// <summary>
        /// Rows of tblClientType from the first query, read by cmbType_DropDown and Load_List_P to
        /// build the type tree.
        /// </summary>
        private DataTable dtListType; //客户选择类型
        /// <summary>
        /// Rows of tblList with fListTypeNb "120" or "143", which feed cmbFrom and cmbSex through
        /// LoadListCmb.
        /// </summary>
        private DataTable dtList;
        /// <summary>
        /// Permission code; for a user without it, LoadData passes the mobile and telephone boxes
        /// to tUtils.PSText.
        /// </summary>
        private string ckdhqx = "230807"; //查看电话权限
        /// <summary>
        /// Mobile number as loaded for editing, kept apart from the box. txtMobile_Leave excludes
        /// rows with this number, so leaving an unchanged number is not reported as taken.
        /// </summary>
        private string editMobile = "";
        #endregion

        /// <summary>
        /// Builds the controls only. Data loading waits for the Load event, by which time the
        /// caller has set mType and the models.
        /// </summary>
        public frmMyClientInfo()
        {
            InitializeComponent();
        }

        #region 窗体加载
        /// <summary>
        /// Runs LoadInit, which also fills the controls, and only then hides the salesperson label
        /// and box for users without ModuleYW. The hidden box keeps any loaded text, and the save
        /// still reads it.
        /// </summary>
        private void frmMyClientInfo_Load(object sender, EventArgs e)
        {
            LoadInit();
            if (!tUtils.checkPopedom(ModuleYW))
            {
                labelX13.Visible = false;
                txtYwUserName.Visible = false;
            }
        }
        #endregion

        #region 加载数据

        //加载初始化数据
        private void LoadInit()
        {
            try
            {
                tUtils.LoadStyle_pan(ref this.panelEx1);
                tUtils.LoadStyle_pan(ref this.panelEx2);
                tUtils.LoadStyle_pan(ref this.panelEx3);
                tUtils.LoadStyle_pan(ref this.panelEx5);
                // Read-only mode disables every input on panelEx2 and hides Save, so Cancel is the
                // only visible button left in the bottom panel.
                if (mType.Equals("see"))
                {
                    this.panelEx2.Enabled = false;
                    this.btnSave.Visible = false;
                }
            }
            catch { }
            // Runs outside the try, so data still loads even if styling or the read-only switch
            // throws.
            LoadData();
        }

        private void LoadData()
        {
            try
            {
                // One command text holds two SELECT statements, so the DataSet comes back with two
                // tables: client types at index 0, and tblList rows of list types 120 and 143 at
                // index 1. Rows with negative fSyncRecordStatus are left out of both.
                string s = " select fClientTypeID,fClientTypeName,fsort,fPClientTypeID from tblClientType where fSyncRecordStatus>=0 " +
                          " select fListID,fName,fsort,fListTypeNb from tblList where  fSyncRecordStatus>=0 and fListTypeNb in ('120','143')";
                DataSet ds = tdb.dbSQLRemote.Query(s);
                dtListType = ds.Tables[0];
                dtList = ds.Tables[1];
                // The fill runs either when mType is "edit" or whenever the caller supplied both
                // models, so a "see" caller that passes models also gets the fields filled.
                // Otherwise only the sex list is loaded.
                if (mType.Equals("edit")||(modInfo!=null&&modPrjInfo!=null))
                {
                    // Re-reads the project row by fPrjID, so later comparisons use the stored
                    // state and not the caller's object.
                    modPrjInfoOld = tdb.bllPrjInfo.GetModel(modPrjInfo.fPrjID);
                    this.txtName.Text = modInfo.fClientName;
                    this.txtMobile.Text = modInfo.fMobile;
                    editMobile = modInfo.fMobile;
                    this.txtTel.Text = modInfo.fTel;

                    // cmbType starts with only the stored type, found by its fClientTypeID. The
                    // full tree is built the first time the list drops down, because
                    // cmbType_DropDown rebuilds only while fewer than two items exist.
                    cmbType.Items.Clear();
                    DataRow[] rows =dtListType.Select("fClientTypeID='" + modInfo.fClientTypeID + "'");
                    foreach(DataRow dr in rows)
                    {
                        DevComponents.DotNetBar.ComboBoxItem item = new DevComponents.DotNetBar.ComboBoxItem();
                        item.Name = dr["fClientTypeID"].ToString();
                        item.Text = dr["fClientTypeName"].ToString();
                        cmbType.Items.Add(item);
                    }
                    // Passing the stored source as both the selected ID and the list ID narrows
                    // cmbFrom to that one entry. cmbFrom_DropDown later widens it to the full list
                    // of type 120.
                    LoadListCmb("120", modInfo.fClientFromListID, modInfo.fClientFromListID, dtList, ref cmbFrom);
                    // The sex list is loaded in full, with the stored fSexListID selected if an
                    // item matches it.
                    LoadListCmb("143", modInfo.fSexListID, null, dtList, ref cmbSex);
                    if (!tUtils.checkPopedom(ckdhqx))
                    {
                        tUtils.PSText(ref txtMobile, true);
                        tUtils.PSText(ref txtTel, true);
                    }
                    // Selects the single type item added above; a null result leaves the combo
                    // without a selection.
                    DevComponents.DotNetBar.ComboBoxItem item1 = tDotNetBar.CmbSelect(cmbType, modInfo.fClientTypeID, null);
                    if (item1!=null)
                    {
                        cmbType.SelectedItem = item1;
                    }
                    // Each date conversion has its own try, so an empty or unparsable stored value
                    // leaves that picker at its current value and does not stop the rest of the
                    // fill.
                    try
                    {
                        dtYYSJ.Value = Convert.ToDateTime(modInfo.fYYSJ);
                    }
                    catch { }
                    try
                    {
                        dtHFSJ.Value = Convert.ToDateTime(modInfo.fHFSJ);
                    }
                    catch { }
                    this.txtWeb.Text = modInfo.fWeb;
                    this.txtKeyword.Text = modInfo.fKeyword;
                    this.txtQQ.Text = modInfo.fQQ;
                    this.txtAdd.Text = modInfo.fAdd;
                    // The LP and HX combos get the stored names as plain text first. Their item
                    // lists are still empty here, because their drop-down handlers have not run,
                    // so the CmbSelect calls further down only select an item if one is found.
                    this.cmbLP.Text = modPrjInfo.fLPName;
                    this.cmbHX.Text = modPrjInfo.fHXName;
                    // The stored area is converted with a default of 0, a value that fails the
                    // greater-than-zero check on save.
                    this.txtArea.Value = BELVATRA.Common.Utils.ObjToDouble(modPrjInfo.fArea, 0d);
                    this.txtMero.Text = modInfo.fTxt;
                    // The salesperson ID and name go into the boxes that the save compares against
                    // modPrjInfoOld. If they stay as loaded, no new assignment is written.
                    this.txtYwUserName.Text = modPrjInfo.fYWUserName;
                    this.txtYwUserID.Text = modPrjInfo.fYWUserID;
                    //户型
                    DevComponents.DotNetBar.ComboBoxItem item4 = tDotNetBar.CmbSelect(cmbHX, modPrjInfo.fHXID, null);
                    if (item4!=null)
                    {
                        cmbHX.SelectedItem = item4;
                    }
                    // Looks up the salesperson's user record and then that user's part, only to
                    // show the part name in the hidden txtPartName.
                    TWFUserInfo um = tdb.bllUserInfo.GetModel(modPrjInfo.fYWUserID);
                    if (um!=null)
                    {
                        TWFPart um1 = tdb.bllPart.GetModel(um.fPartID);
                        if (um1 != null)
                            this.txtPartName.Text = um1.fPartName;
                    }
                    //楼盘户型
                   DevComponents.DotNetBar.ComboBoxItem item2 = tDotNetBar.CmbSelect(cmbLP, modPrjInfo.fLPID, null);
                    if (item2!=null)
                    {
                        cmbLP.SelectedItem = item2;
                    }
                    // Empty strings are skipped. Any other unparsable text throws here and ends
                    // the fill through the outer catch, leaving the later steps undone.
                    if (modPrjInfo.fJDDateTime != "")
                    {
                        this.dtJDDate.Value = Convert.ToDateTime(modPrjInfo.fJDDateTime);
                    }
                    if (modPrjInfo.fJFDateTime != "")
                    {
                        this.dtJFDate.Value = Convert.ToDateTime(modPrjInfo.fJFDateTime);
                    }
                    // Hides the picker button when the user lacks ModuleagainYW and a salesperson
                    // name is already shown. The save writes a new assignment only while this
                    // button is visible.
                    if ((!tUtils.checkPopedom(ModuleagainYW)) && (this.txtYwUserName.Text.Trim().Length > 0))
                    {
                        txtYwUserName.ButtonCustom.Visible = false;
                    }
                    else
                    {
                        txtYwUserName.ButtonCustom.Visible = true;
                    }
                }
                else
                {
                    // New client: only the sex list is filled here; the type, source, LP and HX
                    // lists load on their first drop-down.
                    LoadListCmb("143", null, null, dtList,  ref cmbSex);
                }
            }
            catch { }
        }

        /// <summary>
        /// Adds the children of _pid to cmbType depth first, each one right under its parent. The
        /// prefix grows by one dash per level: children of a top-level type are passed "|-" and
        /// shown as "|-&gt;Name", grandchildren as "|--&gt;Name", then "|---&gt;Name". When the
        /// incoming prefix is "|----", the entry shows "|-…-" and _str is reset to "|---". Its
        /// children are then passed "|----" again, so deeper levels stop growing, and a later
        /// sibling in that same loop sees "|---" and shows "|---&gt;Name".
        /// </summary>
        private void Load_List_P(string _pid, string _str)
        {
            try
            {
                // A null parent becomes empty, which matches rows whose fPClientTypeID is an empty
                // string.
                if (_pid == null)
                {
                    _pid = "";
                }
                //加载选方案
                DataRow[] rows = dtListType.Select("  fPClientTypeID='" + _pid + "' ", " fsort");
                foreach (DataRow dr in rows)
                {
                    DevComponents.DotNetBar.ComboBoxItem item = new DevComponents.DotNetBar.ComboBoxItem();
                    item.Name = dr["fClientTypeID"].ToString();
                    if (_str.Equals("|----"))
                    {
                        _str = "|-…-";
                    }
                    item.Text = _str + ">" + dr["fClientTypeName"].ToString();
                    cmbType.Items.Add(item);
                    if (_str.Equals("|-…-"))
                    {
                        _str = "|---";
                    }
                    // Recursion ends at types that have no child rows in dtListType.
                    Load_List_P(dr["fClientTypeID"].ToString(), _str + "-");
                }
            }
            catch { }
        }
        #endregion

        #region 保存

        /// <summary>
        /// Validates and saves in one pass. Checks run in this order: name, mobile, LP text, mobile
        /// and telephone duplicates, salesperson, type, source, area, LP and HX lookup, then the
        /// name-plus-LP duplicate. A return before ExecuteSqlTran writes nothing except LP or HX
        /// rows added during the lookup. Any exception is caught by the outer catch and the form
        /// stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Set when this save writes a new salesperson assignment; it decides whether a
                // tblClientYYList row is inserted.
                bool isFP = false;
                DevComponents.DotNetBar.ComboBoxItem item3;
                string iStr = "";
                List<string> mySQLList = new List<string>();
                string dStr = BELVATRA.Common.Utils.GetStandardDateTime(DateTime.Now.ToString());
                BELVATRA.Common.Utils.getGUID();
                // For a new client both models are created here, so the field assignments below
                // have objects to write into.
                if (mType.Equals("add"))
                {
                    modInfo = new tblClientInfo();
                    modPrjInfo = new tblPrjInfo();
                }
                // Name and mobile must be non-blank after trimming. Each failure focuses the
                // control, shows a tip next to it and returns.
                if (this.txtName.Text.Trim() == "")
                {
                    this.txtName.Focus();
                    tMessage.MsgTip(this.txtName,"请输入客户名称。");;
                    return;
                }
                if (this.txtMobile.Text.Trim().Equals(""))
                {
                    this.txtMobile.Focus();
                    tMessage.MsgTip(this.txtMobile,"请输入手机。");
                    return;
                }
                modInfo.fClientName = txtName.Text.Trim();
                modInfo.fJM = this.txtJM.Text.Trim();
                modPrjInfo.fClientName = txtName.Text.Trim();
                //楼盘信息
                if (string.IsNullOrEmpty(this.cmbLP.Text))
                {
                    this.cmbLP.Focus();
                    tMessage.MsgTip(this.cmbLP,"请选择楼盘信息");
                    return;
                }
                modPrjInfo.fLPName = this.cmbLP.Text;

                // Sex is optional. When text is present, the item returned for that text supplies
                // both the ID and the display name for both models.
                if (cmbSex.Text != null && cmbSex.Text.Trim().Length > 0)
                {
                    item3 = tDotNetBar.CmbSelect(this.cmbSex,"", this.cmbSex.Text);
                    modInfo.fSexListID = item3.Name.Trim();
                    modInfo.fSex = item3.Text.Trim();
                    modPrjInfo.fSexListID = item3.Name.Trim();
                    modPrjInfo.fSexListName = item3.Text.Trim();
                }
                #region 手机检查
                // Mobile duplicates are checked only for numbers longer than one character. A new
                // client with an existing number gets a question, and only Yes continues.
                if (mType=="add")
                {
                    if (this.txtMobile.Text.Trim().Length > 1)
                    {
                        List<tblClientInfo> list = tdb.bllClientInfo.GetModelList(" fMobile='" + SqlStr(this.txtMobile.Text.Trim()) + "'");
                        if (list.Count > 0)
                        {
                            this.txtMobile.Focus();
                            if (tMessage.ShowMsg_Question("该手机号码在客户档案库里已经存在,是否继续保存？") != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // In edit mode modInfo.fMobile still holds the stored number, because the
                    // typed one is copied in only after these checks. An unchanged number counts
                    // the client's own row as one match, so only a second match blocks; a changed
                    // number is blocked by any match. Example: when editing a client whose number
                    // also appears on one other row, the query finds two rows and the save stops.
                    if (this.txtMobile.Text.Trim().Length > 1)
                    {
                        List<tblClientInfo> list = tdb.bllClientInfo.GetModelList(" fMobile='" + SqlStr(this.txtMobile.Text.Trim()) + "'");
                        if (this.txtMobile.Text.Trim().Equals(modInfo.fMobile))
                        {
                            if (list.Count > 1)
                            {
                                this.txtMobile.Focus();
                                tMessage.MsgTip(this.txtMobile,"该手机号码在客户档案库里已经存在，请检查。");
                                return;
                            }
                        }
                        else
                        {
                            if (list.Count > 0)
                            {
                                this.txtMobile.Focus();
                                tMessage.MsgTip(this.txtMobile,"该手机号码在客户档案库里已经存在，请检查。");
                                return;
                            }
                        }
                    }
                }
                #endregion
                #region 电话检查
                // Telephone checks mirror the mobile ones, except that a new client with an
                // existing telephone is blocked outright instead of being asked.
                if (mType=="add")
                {
                    if (this.txtTel.Text.Trim().Length > 1)
                    {
                        List<tblClientInfo> list = tdb.bllClientInfo.GetModelList(" fTel='" + SqlStr(this.txtTel.Text.Trim()) + "'");
                        if (list.Count > 0)
                        {
                            this.txtTel.Focus();
                            tMessage.MsgTip(this.txtTel, "该电话号码在客户档案库里已经存在，请检查。");
                            return;
                        }
                    }
                }
                else
                {
                    if (this.txtTel.Text.Trim().Length > 1)
                    {
                        List<tblClientInfo> list = tdb.bllClientInfo.GetModelList(" fTel='" + SqlStr(this.txtTel.Text.Trim()) + "'");
                        if (this.txtTel.Text.Trim().Equals(modInfo.fTel))
                        {
                            if (list.Count > 1)
                            {
                                this.txtTel.Focus();
                                tMessage.MsgTip(this.txtTel,"该电话号码在客户档案库里已经存在，请检查。");
                                return;
                            }
                        }
                        else
                        {
                            if (list.Count > 0)
                            {
                                this.txtTel.Focus();
                                tMessage.MsgTip(this.txtTel,"该电话号码在客户档案库里已经存在，请检查。");
                                return;
                            }

                        }
                    }
                }
                #endregion

                // Copied only now, after the duplicate checks that needed the stored values still
                // in modInfo.
                modInfo.fMobile = this.txtMobile.Text.Trim();
                modInfo.fTel = this.txtTel.Text.Trim();
                // Both picker values are stored through GetDate on the client row. YYHFTX later
                // reads the same pickers to create reminder tasks.
                modInfo.fYYSJ = BELVATRA.Common.Utils.GetDate(this.dtYYSJ.Value.ToString());
                modInfo.fHFSJ = BELVATRA.Common.Utils.GetDate(this.dtHFSJ.Value.ToString());
                modPrjInfo.fJFDateTime = BELVATRA.Common.Utils.GetDate(this.dtJFDate.Value.ToString());
                // On the project row, fTel takes the mobile and fTel2 the telephone.
                // txtMobile_Leave relies on this when it looks up tblPrjInfo.fTel by mobile.
                modPrjInfo.fTel = this.txtMobile.Text.Trim();
                modPrjInfo.fTel2 = this.txtTel.Text.Trim();
                item3 = tDotNetBar.CmbSelect(this.cmbLP,"", this.cmbLP.Text);
                // An assignment is written only when a name is present, the picker button is
                // visible and the salesperson differs from the stored one. Otherwise fIsFP follows
                // whether a name is present, and the update still writes the salesperson fields
                // already in modPrjInfo.
                if (this.txtYwUserName.Text.Trim().Length > 0 && txtYwUserName.ButtonCustom.Visible == true
                    && (mType.Equals("add") || modPrjInfoOld == null || !this.txtYwUserID.Text.Trim().Equals(Utils.ObjToStr(modPrjInfoOld.fYWUserID, ""))))
                {
                    isFP = true;
                    modPrjInfo.fIsFP = "1";
                    // Assignment time and fJDDateTime both come from the database clock. Without
                    // an assignment, fJDDateTime keeps whatever modPrjInfo already held.
                    modPrjInfo.fJDDateTime = tdb.dbSQLRemote.getDBDateTime();
                    modPrjInfo.fYWUserID = this.txtYwUserID.Text.Trim();
                    modPrjInfo.fYWUserName = this.txtYwUserName.Text.Trim();
                    modPrjInfo.fYWDateTime = tdb.dbSQLRemote.getDBDateTime();
                }
                else
                {
                    isFP = false;
                    // Example: editing a client whose salesperson is unchanged gives isFP false
                    // but fIsFP "1", and no assignment row is written.
                    modPrjInfo.fIsFP = this.txtYwUserName.Text.Trim().Length > 0 ? "1" : "0";
                }
                //客户类别
                item3 = tDotNetBar.CmbSelect(this.cmbType, "", this.cmbType.Text);
                if (item3 == null||item3.Name.Trim().Length<1)
                {
                    this.cmbType.Focus();
                    tMessage.MsgTip(this.cmbType,"请选择客户类别。");
                    return;
                }
                modInfo.fClientTypeID = item3.Name.Trim();
                modPrjInfo.fClientTypeID = item3.Name.Trim();
                modPrjInfo.fClientTypeName = item3.Text.Trim();

                // Source follows the same rule. On the project row its display name goes into
                // fClientFrom.
                item3 = tDotNetBar.CmbSelect(this.cmbFrom,"", this.cmbFrom.Text);
                if (item3 == null || item3.Name.Trim().Length < 1)
                {
                    this.cmbFrom.Focus();
                    tMessage.MsgTip(this.cmbFrom,"请选择客户来源。");
                    return;
                }
                modInfo.fClientFromListID = item3.Name.Trim();
                modInfo.fClientFromListName = item3.Text.Trim();
                modPrjInfo.fClientFromListID = item3.Name.Trim();
                modPrjInfo.fClientFrom = item3.Text.Trim();

                #region 验证并更新楼盘和户型数据字典信息
                // Area must be greater than 0, so a control left at its designer minimum of 0
                // fails here.
                if (txtArea.Text == null || txtArea.Value <= 0)
                {
                    this.txtArea.Focus();
                    tMessage.MsgTip(this.txtArea,"输入面积应大于0");
                    return;
                }
                // Resolves the typed LP name to an ID. The first row with exactly that name is
                // reused; otherwise a row with a new GUID is added at once through bllLP.Add. That
                // add is outside the statement list run later, so the row stays even if a later
                // check returns.
                if (this.cmbLP.Text.Trim().Length > 0)
                {
                    iStr = "  fLPName='" + SqlStr(cmbLP.Text) + "' ";
                    tblLP _LP = null;
                    List<tblLP> _LPs = tdb.bllLP.GetModelList(iStr);
                    if (_LPs == null || _LPs.Count < 1 || _LPs[0] == null)
                    {
                        _LP = new tblLP();
                        _LP.fLPID = BELVATRA.Common.Utils.getGUID();
                        _LP.fLPName = cmbLP.Text;
                        tdb.bllLP.Add(_LP);
                    }
                    else
                    {
                        _LP = _LPs[0];
                    }
                    modPrjInfo.fLPID = _LP.fLPID;
                    modPrjInfo.fLPName = _LP.fLPName;
                }
                else
                {
                    modPrjInfo.fLPID = "";
                    modPrjInfo.fLPName = "";
                }
                // HX is resolved the same way but is optional; blank text clears fHXID and
                // fHXName.
                if (this.cmbHX.Text.Trim().Length > 0)
                {
                    iStr = "  fHXName='" + SqlStr(cmbHX.Text) + "'";
                    tblHX _HX = null;
                    List<tblHX> _HXs = tdb.bllHX.GetModelList(iStr);
                    if (_HXs == null || _HXs.Count < 1 || _HXs[0] == null)
                    {
                        _HX = new tblHX();
                        _HX.fHXID = BELVATRA.Common.Utils.getGUID();
                        _HX.fHXName = cmbHX.Text;
                        tdb.bllHX.Add(_HX);
                    }
                    else
                    {
                        _HX = _HXs[0];
                    }
                    modPrjInfo.fHXID = _HX.fHXID;
                    modPrjInfo.fHXName = _HX.fHXName;
                }
                else
                {
                    modPrjInfo.fHXID = "";
                    modPrjInfo.fHXName = "";
                }
                #endregion
                #region 验证客户名称和楼盘在客户档案库中是否已经存在
                // Name-plus-LP duplicates only ask a question: No stops the save and any other
                // answer continues. In edit mode the comparison is against modPrjInfoOld: an
                // unchanged name and LP tolerate one match, the record itself, and changed ones
                // tolerate none.
                if (this.mType == "add")
                {
                    List<tblPrjInfo> modList = tdb.bllPrjInfo.GetModelList(" fClientName='" + SqlStr(this.txtName.Text.Trim()) + "' and fLPName='" + SqlStr(cmbLP.Text.Trim()) + "'");
                    if (modList.Count > 0)
                    {
                        if (tMessage.ShowMsg_Question("该客户在客户档案库里已经存在，是否保存？") == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    List<tblPrjInfo> ml = tdb.bllPrjInfo.GetModelList(" fClientName='" + SqlStr(this.txtName.Text.Trim()) + "' and fLPName='" + SqlStr(cmbLP.Text.Trim()) + "'");
                    if (this.txtName.Text.Trim().Equals(modPrjInfoOld.fClientName) && this.cmbLP.Text.Trim().Equals(modPrjInfoOld.fLPName))
                    {
                        if (ml.Count > 1)
                        {
                            if (tMessage.ShowMsg_Question("该客户在客户档案库里已经存在，是否保存？") == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (ml.Count > 0)
                        {
                            if (tMessage.ShowMsg_Question("该客户在客户档案库里已经存在，是否保存？") == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                }
                #endregion
                modInfo.fWeb = txtWeb.Text.Trim();
                modInfo.fKeyword = this.txtKeyword.Text.Trim();
                modInfo.fQQ = this.txtQQ.Text.Trim();
                modInfo.fAdd = this.txtAdd.Text.Trim();
                modInfo.fTxt = txtMero.Text.Trim();

                modPrjInfo.fArea = BELVATRA.Common.Utils.ObjToDecimal(txtArea.Value, 0m);
                modPrjInfo.fAdd = txtAdd.Text.Trim();
                // New client: fills IDs, author, owner and the fixed initial state, then builds
                // two or three INSERT statements and runs them in one call.
                if (mType.Equals("add"))
                {
                    tblClientYYList modYY = new tblClientYYList();
                    // The generated fClientID links the tblPrjInfo row and any tblClientYYList row
                    // to this client.
                    modInfo.fClientID = BELVATRA.Common.Utils.getGUID(); ;
                    modInfo.fWriteUserID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                    modInfo.fWriteUserName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                    modInfo.fWriteTime = BELVATRA.Common.Utils.GetDateTime();
                    modInfo.fDate = dStr;
                    modInfo.fMgrUserID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                    modInfo.fMgrUserListID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                    modInfo.fMgrUserName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                    modInfo.fIsYL = "0";
                    modInfo.fClientStateListID = "STATE_1";
                    modInfo.fClientStateListName = "跟单";
                    modPrjInfo.fPrjID = BELVATRA.Common.Utils.getGUID();
                    modPrjInfo.fClientID = modInfo.fClientID;
                    modPrjInfo.fIsJF = "0";
                    modPrjInfo.fIsLF = "0";
                    modPrjInfo.fIsUpdate = "1";
                    modPrjInfo.fWriteTime = dStr;
                    modPrjInfo.fWriteUserID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                    modPrjInfo.fWriteUserName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;

                    // The assignment row is filled only when isFP is true. Its write time comes
                    // from the local clock through GetDateTime, while the edit path takes it from
                    // the database clock.
                    if (isFP)
                    {
                        modYY.fID = BELVATRA.Common.Utils.getGUID();
                        modYY.fWriteUserID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                        modYY.fWriteUserName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                        modYY.fWriteTime = BELVATRA.Common.Utils.GetDateTime();
                        modYY.fUserID = this.txtYwUserID.Text.Trim();
                        modYY.fUserName = this.txtYwUserName.Text.Trim();
                        modYY.fIsNew = "1";
                        modYY.fUserPartID = this.txtYWPartID.Text.Trim();
                        modYY.fUserPartName = this.txtYWPartName.Text.Trim();
                        modYY.fIsUpdate = "1";
                        modYY.fClientID = modInfo.fClientID;
                        modYY.fSort = 100;
                        modYY.fClientName = this.txtName.Text.Trim();
                    }
                    // Text fields pass through SqlStr; IDs, flags and dates are inserted as they
                    // are. fSyncRecordStatus is written as 1, and fSyncLastModifyDate comes from
                    // GetDateTimeF.
                    iStr = @"insert into tblClientInfo (
                    [fClientID] ,[fClientName],[fJM],[fDate],[fClientTypeID],[fSexListID],[fSex],[fMobile],[fTel],[fEmail],[fAdd],[fClientStateListID],
                    [fClientStateListName] ,[fClientFromListID] ,[fClientFromListName],[fTxt] ,[fWriteUserID] ,[fWriteUserName],[fWriteTime] ,[fWeb],
                    [fKeyword],[fQQ],[fMgrUserID],[fMgrUserName],[fMgrUserListID],[fIsYL],[fYYSJ],[fHFSJ],[fSyncLastModifyDate],[fSyncRecordStatus])values('"
                    + modInfo.fClientID + "','" + SqlStr(modInfo.fClientName) + "','" + SqlStr(modInfo.fJM) + "','" + modInfo.fDate + "','" + modInfo.fClientTypeID + "','"
                    + modInfo.fSexListID + "','" + SqlStr(modInfo.fSex) + "','" + SqlStr(modInfo.fMobile) + "','" + SqlStr(modInfo.fTel) + "','" + SqlStr(modInfo.fEmail) + "','" + SqlStr(modInfo.fAdd) + "','"
                    + modInfo.fClientStateListID + "','" + SqlStr(modInfo.fClientStateListName) + "','" + modInfo.fClientFromListID + "','" + SqlStr(modInfo.fClientFromListName) + "','" + SqlStr(modInfo.fTxt) + "'," +
                    "'" + modInfo.fWriteUserID + "','" + SqlStr(modInfo.fWriteUserName) + "','" + modInfo.fWriteTime + "','" + SqlStr(modInfo.fWeb) + "','" + SqlStr(modInfo.fKeyword) + "'," +
                    "'" + SqlStr(modInfo.fQQ) + "','" + modInfo.fMgrUserID + "','" + SqlStr(modInfo.fMgrUserName) + "','" + modInfo.fMgrUserListID + "','" + modInfo.fIsYL + "','" + modInfo.fYYSJ + "','" + modInfo.fHFSJ + "','"+BELVATRA.Common.Utils.GetDateTimeF()+"',1)";

                    mySQLList.Add(iStr);
                    iStr = "";
                    iStr = @" insert into tblPrjInfo ([fPrjID] ,[fClientID] ,[fClientName] ,[fSexListID],[fSexListName],[fClientTypeID],[fClientTypeName],
                    [fTel],[fClientFromListID],[fClientFrom],[fTel2] ,[fLPID],[fLPName],[fHXID],[fHXName],[fArea],[fAdd],[fWriteUserID] ,[fWriteUserName],[fWriteTime],[fIsUpdate],
                     [fSort] ,[fIsFP],[fIsJF],[fIsLF],[fJFDateTime],[fYWUserID],[fYWUserName],[fYWDateTime],[fJDDateTime],[fSyncLastModifyDate],[fSyncRecordStatus]) values('"
                    + modPrjInfo.fPrjID + "','" + modPrjInfo.fClientID + "','" + SqlStr(modPrjInfo.fClientName) + "','" + modPrjInfo.fSexListID + "','" + SqlStr(modPrjInfo.fSexListName) + "','"
                    + modPrjInfo.fClientTypeID + "','" + SqlStr(modPrjInfo.fClientTypeName) + "','" + SqlStr(modPrjInfo.fTel) + "','" + modPrjInfo.fClientFromListID + "','" + SqlStr(modPrjInfo.fClientFrom) + "'," +
                    "'" + SqlStr(modPrjInfo.fTel2) + "','" + modPrjInfo.fLPID + "','" + SqlStr(modPrjInfo.fLPName) + "','" + modPrjInfo.fHXID + "','" + SqlStr(modPrjInfo.fHXName) + "','" + modPrjInfo.fArea + "'," +
                    "'" + SqlStr(modPrjInfo.fAdd) + "','" + modPrjInfo.fWriteUserID + "','" + SqlStr(modPrjInfo.fWriteUserName) + "','" + modPrjInfo.fWriteTime + "','" + modPrjInfo.fIsUpdate + "','" + modPrjInfo.fSort + "','"
                    + modPrjInfo.fIsFP + "','" + modPrjInfo.fIsJF + "','" + modPrjInfo.fIsLF + "','" + modPrjInfo.fJFDateTime + "','" + modPrjInfo.fYWUserID + "','" + SqlStr(modPrjInfo.fYWUserName) + "','" + modPrjInfo.fYWDateTime + "','" 
                    + modPrjInfo.fJDDateTime + "','"+BELVATRA.Common.Utils.GetDateTimeF()+"',1)";
                    mySQLList.Add(iStr);
                    if (isFP)
                    {
                        iStr = "";
                        iStr = @"insert into tblClientYYList([fID],[fClientID],[fClientName] ,[fUserID],[fUserName],[fUserPartID],[fUserPartName],[fWriteUserID],[fWriteUserName],
                      [fWriteTime],[fIsUpdate],[fIsNew],[fSyncLastModifyDate],[fSyncRecordStatus])values ('" + modYY.fID + "','"
                          + modYY.fClientID + "','" + SqlStr(modYY.fClientName) + "','" + modYY.fUserID + "','" + SqlStr(modYY.fUserName) + "','"
                          + modYY.fUserPartID + "','" + SqlStr(modYY.fUserPartName) + "','" + modYY.fWriteUserID + "','" + SqlStr(modYY.fWriteUserName) + "',"
                          + "'" + modYY.fWriteTime + "','" + modYY.fIsUpdate + "','" + modYY.fIsNew + "','"+BELVATRA.Common.Utils.GetDateTimeF()+"',1)";
                        mySQLList.Add(iStr);
                    }
                    // On success the method notifies the salesperson, shows a message, adds
                    // reminder tasks, writes a log line and closes. On failure the form stays open
                    // for another try.
                    if (tdb.bllClientInfoMgr.ExecuteSqlTran(mySQLList))
                    {
                        // For a new project fYWUserID is set only by an assignment above, so this
                        // notifies exactly when one was made.
                        if (!Utils.ObjToStr(modPrjInfo.fYWUserID, "").Equals(""))
                        {
                            tdb.bllMsgMgr.SendEMail(modPrjInfo.fYWUserID, modPrjInfo.fYWUserName,
                            "指派业务员", "客户" + modInfo.fClientName + "已指派给" + modPrjInfo.fYWUserName +
                            "\n\n指派人：" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), IXVANOR.BLL.loginInfo.loginUserInfo, "", "SMSSend16");
                        }
                        tMessage.ShowMsg("添加成功。");
                        // Reminder tasks are created after ExecuteSqlTran returns true, through
                        // separate Add calls, so they are not part of that statement list.
                        YYHFTX();
                        string optDesStr = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName + "("
                                + IXVANOR.BLL.loginInfo.loginUserInfo.fUserNb + ")添加客户：" + this.txtName.Text + "。";
                        // Appends a line with the user's name, user number and client name through
                        // bllclsFile.WriteTxt.
                        tdb.bllclsFile.WriteTxt(optDesStr);
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("添加失败，未更新数据库。");
                    }
                }
                else
                {
                    // Existing client: two UPDATE statements keyed by fClientID and fPrjID. A new
                    // assignment adds an UPDATE and an INSERT on tblClientYYList.
                    tblClientYYList modYY = new tblClientYYList();
                    string IstrYY = "";
                    if (isFP)
                    {
                        modYY.fID = BELVATRA.Common.Utils.getGUID();
                        // When the login user's fPartID is "000", the write-user fields of the new
                        // assignment row are not filled.
                        if (!IXVANOR.BLL.loginInfo.loginUserInfo.fPartID.Equals("000"))
                        {
                            modYY.fWriteUserID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                            modYY.fWriteUserName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                        }                        
                        modYY.fWriteTime = tdb.dbSQLRemote.getDBDateTime();
                        modYY.fUserID = this.txtYwUserID.Text.Trim();
                        modYY.fUserName = this.txtYwUserName.Text.Trim();
                        modYY.fIsNew = "1";
                        modYY.fUserPartID = this.txtYWPartID.Text.Trim();
                        modYY.fUserPartName = this.txtYWPartName.Text.Trim();
                        modYY.fIsUpdate = "1";
                        modYY.fClientID = modInfo.fClientID;
                        modYY.fClientName = this.txtName.Text.Trim();
                        // Clears fIsNew on this client's earlier assignment rows where fYYRLX is
                        // null or 0. It is queued before the insert below, so the new row with
                        // fIsNew "1" is not touched.
                        IstrYY = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='"+BELVATRA.Common.Utils.GetDateTimeF()+"' where fClientID='" + modInfo.fClientID + "' and (fYYRLX is null or fYYRLX=0)";
                    }
                    // fDate is written from modInfo as loaded, so an edit keeps the original date;
                    // dStr is used only for new clients.
                    iStr = @"UPDATE [tblClientInfo]
                            SET [fClientName] = '" + SqlStr(modInfo.fClientName) + "',[fJM] ='" + SqlStr(modInfo.fJM) + "',[fDate] ='" + modInfo.fDate + "',[fClientTypeID] ='" + modInfo.fClientTypeID + "',[fSexListID] ='" + modInfo.fSexListID + "',[fSex] ='" + SqlStr(modInfo.fSex)
                            + "',[fMobile] ='" + SqlStr(modInfo.fMobile) + "',[fTel] ='" + SqlStr(modInfo.fTel) + "',[fAdd] ='" + SqlStr(modInfo.fAdd) + "',[fClientFromListID] ='" + modInfo.fClientFromListID + "',[fClientFromListName] ='" + SqlStr(modInfo.fClientFromListName) + "',[fTxt] ='" + SqlStr(modInfo.fTxt) + "',[fWeb] ='" + SqlStr(modInfo.fWeb)
                            + "',[fKeyword] ='" + SqlStr(modInfo.fKeyword) + "',[fQQ] ='" + SqlStr(modInfo.fQQ) + "',[fYYSJ] ='" + modInfo.fYYSJ + "',[fHFSJ] ='" + modInfo.fHFSJ + "',fSyncLastModifyDate='"+BELVATRA.Common.Utils.GetDateTimeF()+"' WHERE fClientID='" + modInfo.fClientID + "'";
                    mySQLList.Add(iStr);
                    iStr = "";
                    // The project update rewrites the salesperson columns from modPrjInfo on every
                    // save, whether or not this save made an assignment.
                    iStr = @"UPDATE [tblPrjInfo]
                            SET [fClientName] = '" + SqlStr(modPrjInfo.fClientName) + "',[fTel2] ='" + SqlStr(modPrjInfo.fTel2) + "',[fClientTypeID] ='" + modPrjInfo.fClientTypeID + "',[fSexListID] ='" + modPrjInfo.fSexListID
                            + "',[fSexListName] ='" + SqlStr(modPrjInfo.fSexListName) + "',[fLPID] ='" + modPrjInfo.fLPID + "',[fLPName] ='" + SqlStr(modPrjInfo.fLPName) + "',[fHXID] ='" + modPrjInfo.fHXID + "',[fHXName] ='" + SqlStr(modPrjInfo.fHXName) + "',"
                            + "[fTel] ='" + SqlStr(modPrjInfo.fTel) + "',[fAdd] ='" + SqlStr(modPrjInfo.fAdd) + "',[fClientFromListID] ='" + modPrjInfo.fClientFromListID + "',[fClientFrom] ='" + SqlStr(modPrjInfo.fClientFrom) + "',"
                            + "[fArea] ='" + modPrjInfo.fArea + "',[fIsFP] ='" + modPrjInfo.fIsFP + "',[fJDDateTime] ='" + modPrjInfo.fJDDateTime + "',[fYWUserID] ='" + modPrjInfo.fYWUserID + "',[fYWUserName] ='" + SqlStr(modPrjInfo.fYWUserName)
                            + "',[fYWDateTime] ='" + modPrjInfo.fYWDateTime + "',fSyncLastModifyDate='"+BELVATRA.Common.Utils.GetDateTimeF()+"' WHERE fPrjID='" + modPrjInfo.fPrjID + "'";
                    mySQLList.Add(iStr);
                     iStr = "";
                    mySQLList.Add(IstrYY);
                    if (isFP)
                    {
                        iStr = @"insert into tblClientYYList([fID],[fClientID],[fClientName] ,[fUserID],[fUserName],[fUserPartID],[fUserPartName],[fWriteUserID],[fWriteUserName],
                         [fWriteTime],[fIsUpdate],[fIsNew],[fSyncLastModifyDate],[fSyncRecordStatus])values ('" + modYY.fID + "','"
                               + modYY.fClientID + "','" + SqlStr(modYY.fClientName) + "','" + modYY.fUserID + "','" + SqlStr(modYY.fUserName) + "','"
                               + modYY.fUserPartID + "','" + SqlStr(modYY.fUserPartName) + "','" + modYY.fWriteUserID + "','" + SqlStr(modYY.fWriteUserName) + "',"
                               + "'" + modYY.fWriteTime + "','" + modYY.fIsUpdate + "','" + modYY.fIsNew + "','"+BELVATRA.Common.Utils.GetDateTimeF()+"',1)";
                        mySQLList.Add(iStr);
                    }
                    // On success, the new and old salesperson IDs from modPrjInfo and
                    // modPrjInfoOld are compared as strings, with null counting as empty. Example:
                    // old A and new B notifies B of the assignment and A of the reassignment; old
                    // empty and new B notifies only B; the same ID notifies nobody.
                    if (tdb.bllClientInfoMgr.ExecuteSqlTran(mySQLList))
                    {
                        if (!Utils.ObjToStr(modPrjInfo.fYWUserID, "").Equals(Utils.ObjToStr(modPrjInfoOld.fYWUserID, "")))
                        {
                            if (!Utils.ObjToStr(modPrjInfo.fYWUserID, "").Equals(""))
                            {
                                tdb.bllMsgMgr.SendEMail(modPrjInfo.fYWUserID, modPrjInfo.fYWUserName,
                                "指派业务员", modInfo.fClientName + "已指派给" + modPrjInfo.fYWUserName +
                                "\n\n指派人：" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserName + "\n时间：" + BELVATRA.Common.Utils.GetDateTime(), IXVANOR.BLL.loginInfo.loginUserInfo, "", "SMSSend17");
                            }

                        }
                        if (!Utils.ObjToStr(modPrjInfo.fYWUserID, "").Equals(Utils.ObjToStr(modPrjInfoOld.fYWUserID, "")))
                        {
                            if (!Utils.ObjToStr(modPrjInfoOld.fYWUserID, "").Equals(""))
                            {
                                tdb.bllMsgMgr.SendEMail(modPrjInfoOld.fYWUserID, modPrjInfoOld.fYWUserName,
                                "重新指派业务员", modInfo.fClientName + "已重新派给" + modPrjInfo.fYWUserName +
                                "\n\n指派人：" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserName + "\n时间：" + BELVATRA.Common.Utils.GetDateTime(), IXVANOR.BLL.loginInfo.loginUserInfo, "", "SMSSend17");
                            }

                        }
                        tMessage.ShowMsg("修改成功。");
                        YYHFTX();
                        string optDesStr = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName + "("
                                + IXVANOR.BLL.loginInfo.loginUserInfo.fUserNb + ")修改客户：" + this.txtName.Text + "。";
                        tdb.bllclsFile.WriteTxt(optDesStr);
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("修改失败。");
                        // Unlike the add path, a failed update still closes the dialog.
                        this.Close();
                    }

                }
            }
            catch { }
        }
        
        //添加预约和回访任务提醒
        private void YYHFTX()
        {
            // For each of the dtYYSJ and dtHFSJ pickers whose value lies after the current time,
            // adds one tblWorkTask whose plan start is that date and whose alert time is one day
            // earlier. Example: a value three days ahead gives a task alerting two days ahead,
            // while a past value adds nothing. Both tasks share one try, so a failure in the first
            // add skips the second.
            try
            {
                DateTime nowDate = DateTime.Now;
                if (nowDate < Convert.ToDateTime(this.dtYYSJ.Value))
                {
                    tblWorkTask task = new tblWorkTask();
                    task.fID = BELVATRA.Common.Utils.getGUID();
                    task.fTitle = "客户预约";
                    task.fTypeID = "01";
                    task.fStateListName = "未开始";
                    task.fAlertTime = BELVATRA.Common.Utils.GetDate(Convert.ToDateTime(this.dtYYSJ.Value.ToString()).AddDays(-1).ToString());
                    task.fPlanDateStart = BELVATRA.Common.Utils.GetDate(this.dtYYSJ.Value.ToString());
                    task.fTxt = "预约 " + this.txtName.Text;
                    task.fAlertNumber = 1;
                    task.fAlertEveryMinute = 0;
                    task.fAlertAccept = "0";
                    task.fWriteUserID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                    task.fWriteUserName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                    task.fWriteTime = BELVATRA.Common.Utils.GetDateTime();
                    tdb.bllWorkTask.Add(task);
                }

                if (nowDate < Convert.ToDateTime(this.dtHFSJ.Value))
                {
                    tblWorkTask task = new tblWorkTask();
                    task.fID = BELVATRA.Common.Utils.getGUID();
                    task.fTitle = "客户回访";
                    task.fTypeID = "01";
                    task.fStateListName = "未开始";
                    task.fAlertTime = BELVATRA.Common.Utils.GetDate(Convert.ToDateTime(this.dtHFSJ.Value.ToString()).AddDays(-1).ToString());
                    task.fPlanDateStart = BELVATRA.Common.Utils.GetDate(this.dtHFSJ.Value.ToString());
                    task.fTxt = "回访 " + this.txtName.Text;
                    task.fAlertNumber = 1;
                    task.fAlertEveryMinute = 0;
                    task.fAlertAccept = "0";
                    task.fWriteUserID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                    task.fWriteUserName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                    task.fWriteTime = BELVATRA.Common.Utils.GetDateTime();
                    tdb.bllWorkTask.Add(task);
                }
            }
            catch { }
        }
        #endregion

        #region 函数
        //选择业务员
        private void txtPartName_ButtonCustomClick(object sender, EventArgs e)
        {
            // Shared by the custom buttons of txtPartName and txtYwUserName. Opens frmClientUser
            // modally with role "003" and the login part; in edit mode it also passes the quoted
            // client ID, and in add mode it sets IsShow to false. Afterwards the chosen user's
            // part fills the hidden part boxes, and the user's ID and name fill the boxes that
            // btnSave_Click compares with modPrjInfoOld to decide isFP.
            try
            {
                frmClientUser frmUser = new frmClientUser();
                frmUser.Role = "003";
                frmUser.Part = IXVANOR.BLL.loginInfo.loginPart.fPartID;
                if(mType.Equals("add"))
                {
                    frmUser.IsShow = false;
                }
                else
                {
                    frmUser.ClientIDList = "'" + modInfo.fClientID + "'";
                }
                frmUser.Text = "指派业务员";
                frmUser.Icon = this.Icon;
                frmUser.ShowDialog();
                TWFPart modPart = tdb.bllPart.GetModel(frmUser.modUser.fPartID);
                if (modPart != null)
                {
                    txtYWPartID.Text = modPart.fPartID;
                    txtYWPartName.Text = modPart.fPartName;
                }
                txtYwUserID.Text = frmUser.modUser.fUserID;
                txtYwUserName.Text = frmUser.modUser.fUserName;
            }
            catch { }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //简称
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputes txtJM from the name on every change. The box is hidden and read-only,
                // and the save copies it into fJM.
                this.txtJM.Text = IXVANOR.BLL.tUtils.GetChinesePinYinCode(this.txtName.Text);
            }
            catch { }
        }

        //楼盘信息
        private void cmbLP_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Loads the LP list only once, while the combo is still empty; until then the
                // stored name from LoadData stays as typed text.
                if (cmbLP.Items.Count < 1)
                {
                    IXVANOR.BLL.tUtils.HXLPLoad("-1",ref this.cmbLP, "");
                }
            }
            catch { }
        }

        //户型
        private void cmbHX_DropDown(object sender, EventArgs e)
        {
            try
            {
                // On its one-time load, HX passes the current text to HXLPLoad, where LP passes an
                // empty string.
                string iStr = cmbHX.Text.Trim();
                if (cmbHX.Items.Count < 1)
                {
                    IXVANOR.BLL.tUtils.HXLPLoad("1",ref this.cmbHX, iStr);
                }
            }
            catch { }
        }

        //手机号码失去焦点检查是否存在
        private void txtMobile_Leave(object sender, EventArgs e)
        {
            try
            {
                // The pattern needs one or more leading '1' digits followed by ten digits, with no
                // end anchor; with MaxLength 11, typed text matches only as a '1' plus ten digits.
                // Example: "13800000000" matches and "23800000000" does not. Empty text passes
                // this step and is still looked up.
                bool isRight = System.Text.RegularExpressions.Regex.IsMatch(txtMobile.Text, @"^[1]+\d{10}");
                if (txtMobile.Text != "" && isRight == false)
                {
                    txtMobile.Focus();
                    tMessage.MsgTip(txtMobile,"手机号码输入格式不对，请检查。");
                    return;
                }
                string iStr = "";
                iStr = "select fIsYL from tblClientInfo where fMobile='" + SqlStr(txtMobile.Text) + "' ";
                // Unless loginInfo.PartTypeID equals that literal, matches are limited to rows
                // with no writer, or rows written by users whose part is under PartTypeID
                // according to UF_GetChildPart.
                if (!loginInfo.PartTypeID.Equals("000','default"))
                {
                    iStr = iStr + " and (fWriteUserID ='' or fWriteUserID is null or fWriteUserID in (select fuserid from twfuserinfo where fpartid in " +
                            "(select id from UF_GetChildPart('" + loginInfo.PartTypeID + "')))) ";
                }
                iStr += " and fSyncRecordStatus>-1";
                // Uses the same edit condition as LoadData. Excluding editMobile means an
                // unchanged stored number finds no rows and is reported as available.
                if (mType.Equals("edit") || (modInfo != null && modPrjInfo != null))
                {
                    iStr = iStr + " and  fMobile <>'" + SqlStr(editMobile) + "'";
                }
                DataTable dt = tdb.dbSQLRemote.Query_dt(iStr);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // A hit turns the box red and reports from the first row only. The fIsYL
                    // values "1" to "5" each have their own status message. Any other value,
                    // including a null column, looks up the salesperson name on tblPrjInfo by
                    // fTel, which the save fills with the mobile.
                    txtMobile.BackColor = Color.Red;
                    if (dt.Rows[0][0] != null)
                    {
                        string tips = "";
                        if (dt.Rows[0][0].ToString() == "1")
                        {
                            tips = "客户已存在，状态：放弃。";
                        }
                        else if (dt.Rows[0][0].ToString() == "2")
                        {
                            tips = "客户已存在，状态：游离。";
                        }
                        else if (dt.Rows[0][0].ToString() == "3")
                        {
                            tips = "客户已存在，状态：死单审核。";
                        }
                        else if (dt.Rows[0][0].ToString() == "4")
                        {
                            tips = "客户已存在，状态：无效。";
                        }
                        else if (dt.Rows[0][0].ToString() == "5")
                        {
                            tips = "客户已存在，状态：死单。";
                        }
                        else
                        {
                            iStr = "select fYWUserName from tblPrjInfo where fTel='" + SqlStr(txtMobile.Text) + "' and fSyncRecordStatus>-1";
                            DataTable dtPart = tdb.dbSQLRemote.Query_dt(iStr);
                            if (dtPart != null && dtPart.Rows.Count > 0 && dtPart.Rows[0][0] != null && dtPart.Rows[0][0].ToString() !="")
                            {
                                tips = "业务员：" + dtPart.Rows[0][0].ToString() + "。";
                            }
                            else
                            {
                                tips = "客户已存在且未分配业务员。";
                            }
                        }
                        tMessage.MsgTip(txtMobile,tips);
                    }
                }
                else
                {
                    // No hit restores the white background and reports the number as available;
                    // the save still runs its own duplicate checks.
                    txtMobile.BackColor = Color.White;
                    tMessage.MsgTip(txtMobile,"该手机号码可用。");
                }
            }
            catch { }
        }

        //转义SQL字符串中的单引号
        private static string SqlStr(string value)
        {
            // Doubles every single quote so the text can sit inside the quoted literals built in
            // this class. For example, "a'b" becomes "a''b", and null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Clears _ComboBox and refills it from the _dt rows of list type _ListTypeNb, sorted by
        /// fSort, with fListID as each item's Name and fName as its Text. A non-blank _ListID
        /// narrows the rows to that one ID, and a non-blank _SelectedNb is then selected if
        /// CmbSelect returns an item for it. A blank _ListTypeNb leaves the combo empty.
        /// </summary>
        public static void LoadListCmb(string _ListTypeNb, string _SelectedNb, string _ListID, DataTable _dt,
            ref DevComponents.DotNetBar.Controls.ComboBoxEx _ComboBox)
        {
            try
            {
                _ComboBox.Items.Clear();
                if (_ListTypeNb != null && _ListTypeNb.Trim().Length > 0)
                {
                    string SQLStr = "";
                    if(_ListID != null && _ListID.Trim().Length > 0)
                    {
                        SQLStr = "fListTypeNb='" + _ListTypeNb + "' and fListID='" + _ListID + "'";
                    }
                    else
                    {
                        SQLStr = "fListTypeNb='" + _ListTypeNb + "'";
                    }
                    DataRow[] rows = _dt.Select(SQLStr, "fSort ");
                    foreach (DataRow dr in rows)
                    {
                        DevComponents.DotNetBar.ComboBoxItem item = new DevComponents.DotNetBar.ComboBoxItem();
                        item.Name = dr["fListID"].ToString();
                        item.Text = dr["fName"].ToString();
                        _ComboBox.Items.Add(item);
                    }
                    if (_SelectedNb != null && _SelectedNb.Trim().Length > 0)
                    {
                        //设置显示项
                        DevComponents.DotNetBar.ComboBoxItem item1 = tDotNetBar.CmbSelect(_ComboBox, _SelectedNb, "");
                        if (item1 != null)
                        {
                            _ComboBox.SelectedItem = item1;
                        }
                    }
                }
            }
            catch { }
        }
        #endregion

        #region 客户类别下拉框
        private void cmbType_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds only while the combo has fewer than two items, that is, before its
                // first full load or while it holds just the stored type from LoadData. After that
                // the tree stays as built.
                if (cmbType.Items.Count < 2)
                {
                    // Remembers the Name of the item that matches the current text, so the
                    // selection survives clearing and rebuilding the list.
                    DevComponents.DotNetBar.ComboBoxItem item =
                       IXVANOR.BLL.tDotNetBar.CmbSelect(cmbType,"", this.cmbType.Text);
                    string  _ClientType_OLD = "";
                    if (item != null)
                    {
                        _ClientType_OLD = item.Name;
                    }
                    cmbType.Items.Clear();

                    //加载选方案
                    DataRow[] rows = dtListType.Select( "  fPClientTypeID='0'", " fsort");
                    foreach (DataRow dr in rows)
                    {
                        DevComponents.DotNetBar.ComboBoxItem item1 = new DevComponents.DotNetBar.ComboBoxItem();
                        item1.Name = dr["fClientTypeID"].ToString();
                        item1.Text = dr["fClientTypeName"].ToString();
                        cmbType.Items.Add(item1);
                        Load_List_P(item1.Name, "|-");
                    }
                    {
                        
                        // Restores the earlier selection by Name; when there was no earlier match,
                        // the combo is left without a selection.
                        if (_ClientType_OLD != "")
                        {
                            //设置客户类别显示
                            item = new DevComponents.DotNetBar.ComboBoxItem();
                            item = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbType, _ClientType_OLD,"");
                            if (item != null)
                            {
                                cmbType.SelectedItem = item;
                            }
                        }

                    }
                }
            }
            catch { }
        }

        #endregion
        private void cmbFrom_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Widens cmbFrom to every type 120 entry, replacing the single stored entry left
                // by LoadData or the empty list of a new client. No selected ID is passed.
                if (cmbFrom.Items.Count < 2)
                {
                    LoadListCmb("120", null, null, dtList, ref cmbFrom);
                }
            }
            catch { }
        }
    }
}
