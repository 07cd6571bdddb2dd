/*
 * A dialog that adds a new goods record or edits an existing one, depending on frmType ("add" or
 * "edit"). On load, LoadInit fills the category and brand drop-downs from the remote database. In
 * edit mode it then copies modInfo into the controls and may lock the identity fields. Saving
 * builds or updates a tblGoodsInfo through tdb.bllGoodsInfo, then mirrors the stored row into
 * tblGoodsInfo_Temp with raw SQL. Photo bytes the user picks travel through potoIMG and goodsInfo
 * to the record, and a successful save sets DialogResult to OK before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IXVANOR.BLL;
using IXVANOR.Print;
using BELVATRA.Common;
using BELVATRA.Model;
namespace IXVANOR.BaseInfo
{
    public partial class frmApplianceInfo : Office2007Form
    {
        public string MenuNB = "";
        /// <summary>
        /// Selects the save path in btnSave_Click_1 and the edit set-up in LoadInit and EidtShow.
        /// Only the exact strings "add" and "edit" are acted on.
        /// </summary>
        public string frmType = "";
        /// <summary>
        /// Copied as-is into fGTListID of every record created by Save; the edit path never reads
        /// it.
        /// </summary>
        public string GOODS_TYPE = "";
        public string typeId;
        /// <summary>
        /// When non-empty, LoadInit writes it into the category combo's text after the list is
        /// bound, which preselects a category by its display name.
        /// </summary>
        public string selText = "";
        /// <summary>
        /// The record being edited. The caller must set it before the form loads in edit mode,
        /// because EditUpdate writes into this same object and passes it to Update.
        /// </summary>
        public tblGoodsInfo modInfo;
        /// <summary>
        /// Built fresh by Save for an add. The photo buttons also create it when it is null, just
        /// to carry the chosen photo bytes, which EditUpdate then copies into modInfo.
        /// </summary>
        public tblGoodsInfo goodsInfo;
        /// <summary>
        /// Photo bytes from the last file picked with btnPhoto_Click_1. Null means no new photo:
        /// Save then stores null, and EditUpdate keeps the existing photo.
        /// </summary>
        public byte[] potoIMG;
        public frmApplianceInfo()
        {
            InitializeComponent();
            

        }

        /// <summary>
        /// Any exception from LoadInit is dropped here, so the form still opens with whatever was
        /// filled in before the failure.
        /// </summary>
        private void frmApplianceInfo_Load(object sender, EventArgs e)
        {
            try
            {
                LoadInit();
            }
            catch (Exception)
            {
                
                
            }
        }

        /// <summary>
        /// Calls Save whatever frmType holds, unlike btnSave_Click_1, which is the handler the
        /// designer attaches to the save button.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();

        }
        #region  方法

        /// <summary>
        /// Order matters here. The lists must be bound before selText or the edit values are
        /// applied, because setting a drop-down list's Text can only pick an item that is already
        /// there.
        /// </summary>
        public void LoadInit()
        {
            LoadInfo();
            if (selText!=""&&selText!=null)
            {
                cmbClasses.Text = selText;
            }
            if (frmType.Equals("edit")&&modInfo!=null)
            {
               // A record with a check time or a person ID set gets its code, name, brief code and
               // brand locked. A null in either field throws here; the Load handler catches it,
               // and EidtShow is then skipped.
               if(modInfo.fCheckTime.Trim().Length>0||(modInfo.fPersonID.Trim().Length>0))
               {
                   txtBriefCode.ReadOnly = true;
                   txtMaterial.ReadOnly = true;
                    txtGoodsNb.ReadOnly = true;
                    cmbBrand.Enabled = false;
                }
                EidtShow();
            }
        }
        /// <summary>
        ///  窗体加载数据
        /// </summary>
        public void LoadInfo()
        {
            try
            {

                string sql = "select fGoodsTypeID,fGoodsTypeName from tblgoodstype where fGTlistID = 'GOODS_TYPE_04' and fSyncRecordStatus > '-1'";
                DataTable dt = tdb.dbSQLRemote.Query_dt(sql);
                // A placeholder row with ID "0" and a blank name goes in at index 0. Both lists
                // therefore always have at least one row, so the Count checks always pass, and
                // CheckSave rejects index 0 for the category.
                DataRow dr = dt.NewRow();
                dr[0] = "0";
                dr[1] = " ";
                dt.Rows.InsertAt(dr, 0);
                if (dt.Rows.Count != 0)
                {
                    cmbClasses.DataSource = dt;
                    cmbClasses.DisplayMember = "fGoodsTypeName";
                    cmbClasses.ValueMember = "fGoodsTypeID";
                }
                cmbClasses.SelectedIndex = 0;

                string sql1 = "select fListID,fName from tblList where flistTYpeNb = '134' and fSyncRecordStatus > -1";
                DataTable dt1 = tdb.dbSQLRemote.Query_dt(sql1);
                dr = dt1.NewRow();
                dr[0] = "0";
                dr[1] = " ";
                dt1.Rows.InsertAt(dr, 0);
                if (dt1.Rows.Count != 0)
                {
                    // The brand list gets the same blank "0" row, but no check looks at the brand,
                    // so a record can be saved with brand ID "0" and a blank name.
                    cmbBrand.DataSource = dt1;
                    cmbBrand.DisplayMember = "fName";
                    cmbBrand.ValueMember = "fListID";
                }

              
            }
            catch(Exception )
            {

            }
        }
        /// <summary>
        ///  保存前验证
        /// </summary>
        public void Save()
        {
            // Validation runs outside the try. CheckSave shows its own message, and a false result
            // skips everything below.
            bool flag = CheckSave();
            try
            {
                if (flag)
                {
                    goodsInfo = new BELVATRA.Model.tblGoodsInfo();
                    // Each add gets a new GUID key; this form makes no duplicate check on the
                    // goods code.
                    goodsInfo.fGoodsID = Utils.getGUID();
                    goodsInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    goodsInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    goodsInfo.fWriteTime = Utils.GetDateTime();
                    goodsInfo.fGoodsTypeID = cmbClasses.SelectedValue.ToString();
                    goodsInfo.fGoodsNb = txtGoodsNb.Text;
                    goodsInfo.fPinPaiListID = cmbBrand.SelectedValue.ToString();
                    goodsInfo.fPinPaiListName = cmbBrand.Text;
                    goodsInfo.fGoodsName = txtMaterial.Text;
                    goodsInfo.fGoodsJM = txtBriefCode.Text;
                    goodsInfo.fSpec = txtModel.Text;
                    // Every add writes fIsCheck "2" and, further down, fSyncRecordStatus 1.
                    goodsInfo.fIsCheck = "2";
                    // 为空的时候不赋值
                    if (txtMaterialPrice.Text != "" && txtMaterialPrice.Text != null)
                    {
                        // The regex in CheckSave has already accepted this text, so it converts
                        // directly; for example "12.50" becomes 12.50m. A blank price leaves
                        // fPrice at the model's default.
                        goodsInfo.fPrice = Convert.ToDecimal(txtMaterialPrice.Text);
                    }
                    // Null when no photo was picked through btnPhoto_Click_1.
                    goodsInfo.fGoodsPhoto = potoIMG;
                    if (chkState.Checked)
                    {
                        goodsInfo.fState = "1";
                    }
                    else
                    {
                        goodsInfo.fState = "0";
                    }

                    goodsInfo.fTxt = txtMero.Text;
                    goodsInfo.fGTListID = GOODS_TYPE;
                    goodsInfo.fSyncLastModifyDate = Utils.GetDateTimeF();
                    goodsInfo.fSyncRecordStatus = 1;
                    bool flag1 = tdb.bllGoodsInfo.Add(goodsInfo);
                    if (flag1)
                    {
                        // Copies the just-saved row into tblGoodsInfo_Temp with INSERT ... SELECT
                        // *, which needs both tables to share a column layout. Its return value is
                        // not checked before the success message.
                        string sql = @"insert into tblGoodsInfo_Temp
                               SELECT  * FROM  tblGoodsInfo where tblGoodsInfo.fSyncRecordStatus>=0 and tblGoodsInfo.fGoodsID='" + SqlText(goodsInfo.fGoodsID) + @"'  and fSyncRecordStatus>=0 ";
                        tdb.dbSQLRemote.ExecuteSql(sql);
                        tMessage.ShowMsg("保存成功！");
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("保存失败！");
                    }
                }
            }
            catch (Exception )
            {
                // Any exception while building or saving the record ends here, with a warning box
                // that has no text.
                tMessage.ShowMsg_Exclamation("");
            }
        }
        /// <summary>
        ///  修改数据库
        /// </summary>
        public void EditUpdate()
        {
            // Unlike Save, this method makes no CheckSave call; only the price is validated,
            // through TryParse.
            string str = "";
            List<string> list = new List<string>();
            try
            {
                modInfo.fGoodsTypeID = cmbClasses.SelectedValue.ToString();
                modInfo.fGoodsNb = txtGoodsNb.Text;
                modInfo.fGoodsName = txtMaterial.Text;
                modInfo.fGoodsJM = txtBriefCode.Text;
                modInfo.fPinPaiListID = cmbBrand.SelectedValue.ToString();
                modInfo.fPinPaiListName = cmbBrand.Text;
                if (txtMaterialPrice.Text != "" && txtMaterialPrice.Text != null)
                {
                    decimal price;
                    // TryParse accepts forms the add-path regex rejects, such as "0" or "-5". On
                    // failure the method returns with modInfo already partly changed in memory but
                    // not saved.
                    if (!decimal.TryParse(txtMaterialPrice.Text, out price))
                    {
                        tMessage.ShowMsg_Exclamation("金额输入错误！");
                        return;
                    }
                    modInfo.fPrice = price;
                }
                modInfo.fState = chkState.Checked ? "1" : "0";
                modInfo.fTxt = txtMero.Text;
                modInfo.fSpec = txtModel.Text;
                // Users whose fPartID is "000" can edit without becoming the recorded writer; for
                // everyone else fWriteUserID and fWriteUserName are replaced. fWriteTime is
                // refreshed in both cases.
                if (!loginInfo.loginUserInfo.fPartID.Equals("000"))
                {
                    modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                }
                modInfo.fWriteTime = Utils.GetDateTime();
                // btnPhoto_Click_1 sets potoIMG together with goodsInfo.fGoodsPhoto, so goodsInfo
                // is non-null here whenever potoIMG is. Without a new photo, the stored one is
                // kept.
                if (potoIMG != null)
                {
                    modInfo.fGoodsPhoto = goodsInfo.fGoodsPhoto;
                }
                bool flag1 = tdb.bllGoodsInfo.Update(modInfo);
                if (flag1)
                {
                    // The mirror row is deleted and then re-inserted in one ExecuteSqlTran batch,
                    // so the temp copy is replaced rather than duplicated. The dialog closes only
                    // when the returned count is above zero; otherwise the form stays open with no
                    // message.
                    str = @"delete from tblGoodsInfo_Temp where tblGoodsInfo_Temp.fGoodsID='" + SqlText(modInfo.fGoodsID) + @"'  and fSyncRecordStatus>=0 ";
                    list.Add(str);
                    str = @"insert into tblGoodsInfo_Temp
                               SELECT *
                              FROM  tblGoodsInfo where tblGoodsInfo.fSyncRecordStatus>=0 and tblGoodsInfo.fGoodsID='" + SqlText(modInfo.fGoodsID) + @"'";
                    list.Add(str);
                    int count = tdb.dbSQLRemote.ExecuteSqlTran(list);
                    if (count > 0)
                    {
                        tMessage.ShowMsg("修改成功。");
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                
            }
            catch (Exception )
            {
                
               
            }
        }
        /// <summary>
        /// 保存条件
        /// </summary>
        /// <returns></returns>
        public bool CheckSave()
        {
            // The checks run in order and stop at the first failure, showing one message each:
            // goods code, then name, then a real category (index 0 is the blank placeholder row),
            // then price.
            if (txtGoodsNb.Text == null || txtGoodsNb.Text == "")
            {
                tMessage.ShowMsg_Exclamation("用品编码不能为空！");
                return false;
            }
            if (txtMaterial.Text == null || txtMaterial.Text == "")
            {
                tMessage.ShowMsg_Exclamation("用品名称不能为空！");
                return false;
            }
            if (cmbClasses.SelectedIndex == 0 || cmbClasses.Text == "" || cmbClasses.Text == null)
            { 
                tMessage.ShowMsg_Exclamation("用品类别不能为空！");
                return false;
            }

            if (txtMaterialPrice != null && txtMaterialPrice.Text != "")
            {
                // Accepts only positive decimals with at least one non-zero digit. "12.50", "0.5"
                // and "007" pass; "0", "0.0", ".5", "5." and "-3" fail. An empty price skips the
                // check.
                string model = @"^(([0-9]+\.[0-9]*[1-9][0-9]*)|([0-9]*[1-9][0-9]*\.[0-9]+)|([0-9]*[1-9][0-9]*))$";
                Regex re = new Regex(model);
                if (!re.IsMatch(txtMaterialPrice.Text))
                {
                    tMessage.ShowMsg_Exclamation("金额输入错误！");
                    return false;
                }
            }
            return true;
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so that a value can sit inside a quoted SQL literal; for
            // example a'b becomes a''b. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region 按钮事件

        /// <summary>
        /// Same body as btnViewPhoto_Click_1. It hands the current picture box image to
        /// frmShowPicture and opens that viewer modally only if LoadPhoto_Image returns true.
        /// </summary>
        private void btnViewPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                if (picGoodsPhoto.Image == null)
                {
                    tMessage.MsgTip(this.picGoodsPhoto, "当前没有可预览图片。");
                    return;
                }
                frmShowPicture frm = new frmShowPicture();
                frm.Icon = this.Icon;
                if (frm.LoadPhoto_Image(this.picGoodsPhoto.Image))
                {
                    frm.ShowDialog();
                }
                else
                {
                    tMessage.MsgTip(this.picGoodsPhoto, "加载预览图片失败。");
                    return;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Stores the chosen photo in goodsInfo only and leaves potoIMG as it was. Save, and the
        /// photo check in EditUpdate, therefore see no new photo from this handler.
        /// </summary>
        private void btnPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.openFileDialogPhoto.ShowDialog() == DialogResult.OK)
                {
                    string path = openFileDialogPhoto.FileName;
                    if (goodsInfo == null) { goodsInfo = new tblGoodsInfo(); }
                    goodsInfo.fGoodsPhoto = IXVANOR.BLL.tUtils.PhotoToByte(path);
                    picGoodsPhoto.Image = IXVANOR.BLL.tUtils.ByteToPhoto(goodsInfo.fGoodsPhoto);
                }
            }
            catch
            {

            }
        }

        private void btnSave_Click_1(object sender, EventArgs e)
        {
            try
            {
               
                // The two checks are independent; a frmType other than "add" or "edit" makes the
                // button do nothing.
                if (frmType.Equals("add"))
                {
                    Save();
                }
                if (frmType.Equals("edit"))
                {
                    EditUpdate();
                }
            }
            catch (Exception)
            {
                
                
            }
        }

        private void txtMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the brief code from the name on every text change, overwriting anything
                // typed into txtBriefCode.
                txtBriefCode.Text = tUtils.GetChinesePinYinCode(txtMaterial.Text);
            }
            catch (Exception)
            {
                
                
            }
        }
        /// <summary>
        ///  修改
        /// </summary>
        #region 
        public void EidtShow()
        {
            if (frmType.Equals("edit"))
            {
                // Once a code is present the box is disabled, so the goods code cannot change
                // during an edit.
                txtGoodsNb.Text = Utils.ObjToStr(modInfo.fGoodsNb, "");
                if (txtGoodsNb.Text.Trim().Length > 0)
                {
                    txtGoodsNb.Enabled = false;
                }

                // The name must be set before the brief code. Assigning txtMaterial.Text fires
                // txtMaterial_TextChanged, which overwrites the brief code, and the next line then
                // restores the stored fGoodsJM.
                txtMaterial.Text = modInfo.fGoodsName;
                txtBriefCode.Text = modInfo.fGoodsJM;
                txtMero.Text = modInfo.fTxt;
                txtModel.Text = modInfo.fSpec;
                // Only a stored "0" (surrounding spaces ignored) unchecks the box; null or any
                // other value shows the record as enabled.
                if (modInfo.fState != null && modInfo.fState.Trim().Equals("0"))
                {
                    chkState.Checked = false;
                }
                else
                {
                    chkState.Checked = true;
                }
                // The brand is selected by its display name, not by fPinPaiListID, and the
                // category by the name that GoodsTypeName looks up.
                cmbBrand.Text = modInfo.fPinPaiListName;
                cmbClasses.Text = GoodsTypeName(modInfo.fGoodsTypeID.ToString());
                txtMaterialPrice.Text = modInfo.fPrice.ToString();
                // Without stored bytes the picture box stays empty, and the view button then
                // reports that there is nothing to preview.
                if (modInfo.fGoodsPhoto != null)
                {
                    picGoodsPhoto.Image = IXVANOR.BLL.tUtils.ByteToPhoto(modInfo.fGoodsPhoto);
                }

            }
        }
        /// <summary>
        /// 类别名
        /// </summary>
        /// <param name="fGoodsTypeID"></param>
        /// <returns></returns>
        public string GoodsTypeName(string fGoodsTypeID)
        {
            // A missing type or an empty type name yields null, which leaves the category text unset.
            string sql = @"select top 1 fGoodsTypeName from tblgoodstype where fGoodsTypeID ='" + SqlText(fGoodsTypeID) + "'";
            DataTable dt = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(sql);
            string goodsTypeName = dt.Rows.Count > 0 ? dt.Rows[0]["fGoodsTypeName"].ToString() : null;
            if (goodsTypeName != null && goodsTypeName != "")
            {
                return goodsTypeName;
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Reads the chosen file twice through PhotoToByte: once into potoIMG for Save and
        /// EditUpdate, and once into goodsInfo for display and for the copy EditUpdate makes. Any
        /// read error is dropped and the old picture stays shown.
        /// </summary>
        private void btnPhoto_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (this.openFileDialogPhoto.ShowDialog() == DialogResult.OK)
                {
                    string path = openFileDialogPhoto.FileName;
                    if (goodsInfo == null) { goodsInfo = new tblGoodsInfo(); }
                    potoIMG = tUtils.PhotoToByte(path);
                    goodsInfo.fGoodsPhoto = IXVANOR.BLL.tUtils.PhotoToByte(path);
                    picGoodsPhoto.Image = IXVANOR.BLL.tUtils.ByteToPhoto(goodsInfo.fGoodsPhoto);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns early with a tip beside the picture box when there is no image. A failed
        /// LoadPhoto_Image shows a second tip instead of the viewer.
        /// </summary>
        private void btnViewPhoto_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (picGoodsPhoto.Image == null)
                {
                    tMessage.MsgTip(this.picGoodsPhoto, "当前没有可预览图片。");
                    return;
                }
                frmShowPicture frm = new frmShowPicture();
                frm.Icon = this.Icon;
                if (frm.LoadPhoto_Image(this.picGoodsPhoto.Image))
                {
                    frm.ShowDialog();
                }
                else
                {
                    tMessage.MsgTip(this.picGoodsPhoto, "加载预览图片失败。");
                    return;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Closes without setting DialogResult to OK, so the caller can tell that nothing was
        /// saved.
        /// </summary>
        private void btnCencel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
