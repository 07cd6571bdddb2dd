/*
 * Creates a new tblLP record or edits an existing one, and when creating it can merge a list of
 * existing records into the new one. The caller sets mType, plus modType for an edit, or
 * qyid/qyname for a new record, and _lpidlist/_lpnamelist for a merge, before the form is shown.
 * On Shown, Load_Init styles the panels and LoadData fills the controls. btnSave_Click reads the
 * controls back into a tblLP, rejects duplicate names, writes through tdb.bllLP, and sends SQL
 * batches through tdb.dbSQLRemote.ExecuteSqlTran that carry the name into tblPrjInfo, tblAttach
 * and tblHX, quoting values with SqlStr and SqlInList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVANOR.BLL;
using BELVATRA.Model;
using DevComponents.DotNetBar;
using BELVATRA.Common;
using IXVANOR.Selected;

namespace IXVANOR.BaseInfo
{
    public partial class frmLPInfo : Office2007Form
    {
        public frmLPInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// "edit" switches LoadData and btnSave_Click into edit mode; any other value, including
        /// the empty default, is handled as a new record.
        /// </summary>
        public string mType = "";
        /// <summary>
        /// Only LoadData reads this record, to fill the controls; saving in edit mode reloads the
        /// record from the store by the hidden txtLPID instead.
        /// </summary>
        public tblLP modType;
        public string qyid = ""; //传入楼盘所在区域的id
        public string qyname = "";    //传入楼盘所在区域的name

        /// <summary>
        /// Stays empty unless btnGGimg_Click picks a file; after every save it is read again to
        /// store the photo bytes.
        /// </summary>
        string sFileName = "";

        /// <summary>
        /// Comma-separated IDs of records to merge into the new one, quoted or not; it is used only
        /// when saving a new record, and only if it is not empty.
        /// </summary>
        public string _lpidlist = "";
        /// <summary>
        /// Used only in the text of the merge log row.
        /// </summary>
        public string _lpnamelist = "";

        #region 分配权限
        /// <summary>
        /// These field initializers check the permission codes once, when the form is constructed;
        /// IsFP gates the manager picker, and the other three choose the scope passed to
        /// frmPrjMgrSelect.
        /// </summary>
        bool IsFP = tUtils.checkPopedom("210111301");
        bool IsAll = tUtils.checkPopedom("210111302");
        bool IsPart = tUtils.checkPopedom("210111303");
        bool IsStore = tUtils.checkPopedom("210111304");
        #endregion

        //加载 
        private void frmList_Load(object sender, EventArgs e)
        {
        }

        private void frmGoodsType_Shown(object sender, EventArgs e)
        {
            // Styling runs before the data is loaded, and both run on Shown, after the caller's
            // public fields have been set.
            Load_Init();
            LoadData();
        }

        //加载初始化
        public void Load_Init()
        {
            // A styling failure is swallowed, so the form still opens.
            try
            {
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);
                tUtils.LoadStyle_pan(ref panelEx3);
                tUtils.LoadStyle_pan(ref panelEx5);
            }
            catch { }

            this.Text = "楼盘设置";
            labTitle.Text = this.Text;
        }

        private void LoadData()
        {
            try
            {
                txtLPName.Text = "";
                txtLPID.Text = "";

                if (mType.Equals("edit") && modType != null)
                {
                    txtLPID.Text = modType.fLPID;
                    txtLPName.Text = modType.fLPName;
                    txtJM.Text = modType.fJM;
                    txtAreaListName.Text = modType.fAreaListName;
                    // The combo gets just this one item, with Name holding the area ID and Text
                    // its name, so a selection exists without loading the whole list;
                    // cmbQYType_DropDown fills in the rest later.
                    ComboBoxItem cmbItem = new ComboBoxItem();
                    cmbItem.Name = modType.fAreaListID;
                    cmbItem.Text = modType.fAreaListName;

                    cmbQYType.Items.Add(cmbItem);
                    cmbQYType.SelectedItem = cmbItem;

                    txtSort.Value = modType.fSort;
                    txtKFSListName.Text = modType.fKFSListName;
                    try
                    {
                        // A null or unparsable stored date leaves the control at its current
                        // value.
                        txtJiaoFangDate.Value = Convert.ToDateTime(modType.fJiaoFangDate);
                    }
                    catch { }

                    txtMgrName.Text = modType.fMgrUserName;
                    txtMgrID.Text = modType.fMgrUserID;
                    txtMgrPartID.Text = modType.fMgrPartID;
                    txtAdd.Text = modType.fAdd;
                    txtMero.Text = modType.fTxt;
                }
                else
                {
                    // A qyid of "0" or the name 未分区域楼盘 leaves the combo empty with nothing
                    // selected.
                    if (qyid.Equals("0") || qyname.Equals("未分区域楼盘"))
                    {
                    }
                    else
                    {
                        ComboBoxItem cmbItem = new ComboBoxItem();
                        cmbItem.Name = qyid;
                        cmbItem.Text = qyname;
                        cmbQYType.Items.Add(cmbItem);
                        cmbQYType.SelectedItem = cmbItem;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        //关闭
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtLPName.Text.Trim().Length < 1)
                {
                    txtLPName.Focus();
                    tMessage.MsgTip(txtLPName, "楼盘名称不能为空。");
                    return;
                }

                tblLP modLP;
                // Edit mode reloads the stored record so that fields not on this form keep their
                // saved values; a new record gets a fresh GUID as its ID.
                if (mType.Equals("edit"))
                {
                    modLP = tdb.bllLP.GetModel(txtLPID.Text);
                }
                else
                {
                    modLP = new tblLP();
                    modLP.fLPID = BELVATRA.Common.Utils.getGUID();
                }
                modLP.fLPName = txtLPName.Text;
                modLP.fJM = txtJM.Text;
                modLP.fAreaListName = txtAreaListName.Text;

                DevComponents.DotNetBar.ComboBoxItem cmbItem = new DevComponents.DotNetBar.ComboBoxItem();
                // The area ID and name come from the combo item matched by its displayed text,
                // using the same Name=ID, Text=name layout that LoadData and the list loader set
                // up.
                cmbItem = tDotNetBar.CmbSelect(cmbQYType, "", cmbQYType.Text);
                modLP.fAreaListName = cmbItem.Text;
                modLP.fAreaListID = cmbItem.Name;
                modLP.fSort = txtSort.Value;
                modLP.fKFSListName = txtKFSListName.Text;

                try
                {
                    // If the conversion fails, fJiaoFangDate keeps whatever it already held: the
                    // stored value when editing, the model default when new.
                    modLP.fJiaoFangDate = BELVATRA.Common.Utils.GetDate(Convert.ToString(txtJiaoFangDate.Value));
                }
                catch { }

                modLP.fMgrUserName = txtMgrName.Text;
                modLP.fMgrUserID = txtMgrID.Text;
                modLP.fMgrPartID = txtMgrPartID.Text;
                modLP.fAdd = txtAdd.Text;
                modLP.fTxt = txtMero.Text;

                // Whenever a manager name is present, the assigning user and the database server
                // time are stamped on every save, not only when the manager changes.
                if (modLP.fMgrUserName != "" && modLP.fMgrUserName != null)
                {
                    modLP.fFPUserID = loginInfo.loginUserInfo.fUserID;
                    modLP.fFPUserName = loginInfo.loginUserInfo.fUserName;
                    modLP.fFPTime = tdb.dbSQLRemote.getDBDateTime();
                }

                if (this.mType.Equals("edit"))//保存修改
                {
                    // Users whose part ID is "000" leave the writer ID and name unchanged, but the
                    // write time is always updated.
                    if (!loginInfo.loginUserInfo.fPartID.Equals("000"))
                    {
                        modLP.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        modLP.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    }
                    modLP.fWriteTime = tdb.dbSQLRemote.getDBDateTime();

                    // Excluding the record's own ID lets a save without a rename pass the
                    // uniqueness check.
                    List<tblLP> listmod = tdb.bllLP.GetModelList("fLPName ='" + SqlStr(modLP.fLPName) + "' and fLPID<>'" + SqlStr(modLP.fLPID) + "'");
                    if (listmod != null && listmod.Count > 0)
                    {
                        txtLPName.Focus();
                        tMessage.MsgTip(txtLPName, "已包含楼盘名称“" + modLP.fLPName + "”。");
                        return;
                    }
                    // The record is updated first; the three statements that follow then rename
                    // the copied fLPName in related tables, all in one transaction.
                    tdb.bllLP.Update(modLP);
                    //更新楼盘--其他表格信息
                    List<string> cmdList = new List<string>();
                    string strsql = "";
                    strsql = "update tblPrjInfo set fLPName='" + SqlStr(modLP.fLPName) + "' where fLPID='" + SqlStr(modLP.fLPID) + "'";
                    cmdList.Add(strsql);
                    strsql = "update tblAttach set fLPName='" + SqlStr(modLP.fLPName) + "' where fLPID='" + SqlStr(modLP.fLPID) + "'";
                    cmdList.Add(strsql);
                    strsql = "update tblHX set fLPName='" + SqlStr(modLP.fLPName) + "' where fLPID='" + SqlStr(modLP.fLPID) + "'";
                    cmdList.Add(strsql);
                    tdb.dbSQLRemote.ExecuteSqlTran(cmdList);
                }
                else    //新增保存
                {
                    if (!loginInfo.loginUserInfo.fPartID.Equals("000"))
                    {
                        modLP.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        modLP.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    }
                    modLP.fWriteTime = tdb.dbSQLRemote.getDBDateTime();

                    // A new record is rejected when an existing name matches the entered text
                    // exactly.
                    List<tblLP> listmod = tdb.bllLP.GetModelList("fLPName ='" + SqlStr(modLP.fLPName) + "'");
                    if (listmod != null && listmod.Count > 0)
                    {
                        txtLPName.Focus();
                        tMessage.MsgTip(txtLPName, "已包含楼盘名称“" + modLP.fLPName + "”。");
                        return;
                    }

                    //合并楼盘
                    if (this._lpidlist != "")
                    {
                        List<string> cmdList = new List<string>();
                        // For example, "a,'b'" becomes "'a','b'".
                        string lpidIn = SqlInList(this._lpidlist);
                        string strsql = "";
                        strsql = "update tblLP set fSyncRecordStatus=-1 where fLPID in (" + lpidIn + ")";
                        cmdList.Add(strsql);
                        strsql = "update tblPrjInfo set fLPName='" + SqlStr(modLP.fLPName) + "',fLPID='" + SqlStr(modLP.fLPID) + "' where fLPID in (" + lpidIn + ")";
                        cmdList.Add(strsql);
                        strsql = "update tblAttach set fLPName='" + SqlStr(modLP.fLPName) + "',fLPID='" + SqlStr(modLP.fLPID) + "' where fLPID in (" + lpidIn + ")";
                        cmdList.Add(strsql);
                        strsql = "update tblHX set fLPName='" + SqlStr(modLP.fLPName) + "',fLPID='" + SqlStr(modLP.fLPID) + "' where fLPID in (" + lpidIn + ")";
                        cmdList.Add(strsql);
                        strsql = " insert into tbllist (fListID,fName,fListTypeNb,fTxt,fSort,fSyncLastModifyDate,fSyncRecordStatus,fSyncDate)\r\n" +
                                " values ('" + BELVATRA.Common.Utils.getGUID() + "','楼盘合并','HB_LP','将楼盘：" + SqlStr(_lpnamelist) +
                                " 合并成楼盘：" + SqlStr(modLP.fLPName) + "。', 100,'" + BELVATRA.Common.Utils.GetDateTimeF() + "',1,'" + BELVATRA.Common.Utils.GetDateTimeF() + "')";
                        cmdList.Add(strsql);
                        if (tdb.dbSQLRemote.ExecuteSqlTran(cmdList) > 0)
                        {
                            tdb.bllLP.Add(modLP);
                        }
                    }
                    else
                    {
                        tdb.bllLP.Add(modLP);
                    }
                }

                //插入楼盘图片
                try
                {
                    // The photo is stored in a second step by reloading the record just saved; any
                    // failure here is swallowed, so the save still reports success.
                    if (modLP.fLPID != "" || modLP.fLPID.Length > 0)
                    {
                        tblLP modP = tdb.bllLP.GetModel(modLP.fLPID);
                        if (modP != null)
                        {
                            modP.fLPPhoto = tUtils.PhotoToByte(sFileName);
                            tdb.bllLP.Update(modP);
                        }

                    }
                }
                catch { }

                tMessage.ShowMsg("保存成功");
                this.Close();
            }
            catch
            {
                // Any exception in the earlier steps, including one from a store or SQL call, ends
                // here with a generic message, and the form stays open.
                tMessage.ShowMsg_Exclamation("操作错误！");
            }
        }

        /// <summary>
        /// Turns null into an empty string and doubles each single quote, so O'Neil becomes O''Neil
        /// and is ready to go inside '...'.
        /// </summary>
        private static string SqlStr(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Each comma piece is trimmed, any enclosing quotes are stripped and doubled quotes
        /// undone, and the result is escaped and quoted again. For example, " 'x''y' , z" gives
        /// "x'y" and "z", which are rebuilt as "'x''y','z'"; an empty piece becomes ''.
        /// </summary>
        private static string SqlInList(string list)
        {
            List<string> items = new List<string>();
            foreach (string part in list.Split(','))
            {
                string id = part.Trim();
                if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                {
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                }
                items.Add("'" + SqlStr(id) + "'");
            }
            return string.Join(",", items);
        }

        //楼盘名拼音
        private void txtLPName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The hidden txtJM gets the pinyin code of the name, and any error is ignored.
                this.txtJM.Text = tUtils.GetChinesePinYinCode(txtLPName.Text);
            }
            catch{}
        }

              
        //楼盘分配管理人
        private void txtMgrName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                // Without IsFP the picker does not open at all.
                if (!IsFP)
                {
                    tMessage.ShowMsg_Exclamation("您没有分配楼盘管理人的权限。");
                    return;
                }
                frmPrjMgrSelect objFrm = new frmPrjMgrSelect();
                objFrm.Text = "分配楼盘管理人";
                objFrm.RoleID = "003";
                objFrm.Icon = this.Icon;
                // When several flags hold, IsAll wins over IsPart, and IsPart over IsStore; at
                // most one scope flag is passed as true.
                if (IsAll)
                {
                    objFrm.IsAll = true;
                    objFrm.IsPart = false;
                    objFrm.IsStore = false;
                }
                else if (IsPart)
                {
                    objFrm.IsPart = true;
                    objFrm.IsAll = false;
                    objFrm.IsStore = false;
                }
                else if (IsStore)
                {
                    objFrm.IsPart = false;
                    objFrm.IsAll = false;
                    objFrm.IsStore = true;
                }
                else
                {
                    objFrm.IsPart = false;
                    objFrm.IsAll = false;
                    objFrm.IsStore = false;
                }
                objFrm.ShowDialog();
                // The three hidden and visible fields change only when the chosen user's ID is not
                // blank after trimming.
                if (objFrm.modUser.fUserID.Trim().Length > 0 && objFrm.modUser.fUserID != null)
                {
                    txtMgrPartID.Text = objFrm.modUser.fPartID;
                    txtMgrID.Text = objFrm.modUser.fUserID;
                    txtMgrName.Text = objFrm.modUser.fUserName;
                    tMessage.ShowMsg("管理人分配成功");
                }
            }
            catch
            {
            }
        }

        //楼盘照片
        private void btnGGimg_Click(object sender, EventArgs e)
        {
            // Only the path is kept for the save; the byte array assigned to modin stays in this
            // method's local object.
            if (openFileDialogPhoto.ShowDialog() == DialogResult.OK)
            {
                TWFMenu modin = new TWFMenu();
                this.sFileName = openFileDialogPhoto.FileName;
                modin.fImageDefaultImg = tUtils.PhotoToByte(sFileName);
            }
        }

        private void cmbQYType_DropDown(object sender, EventArgs e)
        {
            try
            {
                // The full list loads only while the combo holds fewer than two items, which is
                // empty or just the single item LoadData added.
                if (this.cmbQYType.Items.Count < 2)
                {
                    string tmpcmbqyid = "";
                    // The current selection's ID is remembered before LoadListCmb refills the
                    // combo, and is then reselected by ID. For example, an edit seeded with area X
                    // still has X selected after the full list loads.
                    if (!this.cmbQYType.Text.Equals(""))
                    { tmpcmbqyid = tDotNetBar.CmbSelect(this.cmbQYType, "", this.cmbQYType.Text).Name; }
                    tUtils.LoadListCmb("112", "", ref this.cmbQYType);
                    this.cmbQYType.SelectedItem = tDotNetBar.CmbSelect(this.cmbQYType, tmpcmbqyid, "");
                }
            }
            catch
            { }
        }
    }
}
