/*
 * Shows a goods-change request for review, with the current goods record (modInfo) on the left and
 * the requested values (shModInfo) on the right. The caller must set both public fields before the
 * form loads, because the Load handler reads them straight away. Approving first copies the
 * requested values onto the live goods record, then marks the request as handled and posts an
 * announcement article. Returning marks the request the same way and sends a message to the
 * submitter. Both actions first check the review opinion in txtSHYJ with PrjSHYJYZ, and both set
 * DialogResult.OK only on success.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using BELVATRA.Common;

using IXVANOR.BLL;

using BELVATRA.Model;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace IXVANOR.BaseInfo
{
    public partial class frmSHApplianDB : Office2007Form
    {
        public tblGoodsInfo modInfo;
        public tblSHGoodsInfo shModInfo;

        public frmSHApplianDB()
        {
            InitializeComponent();
        }

        public string GOODS_TYPE;

        private void frmSHApplianDB_Load(object sender, EventArgs e)
        {
            InLoadInfo();
        }

        #region 审核用品详细信息
        public void SHAppInfoShow()
        {
            try
            {
                // Fills the right-hand "after" panel. Any exception is swallowed, so fields after
                // the failing line stay blank.
                txtGoodsNb.Text = Utils.ObjToStr(shModInfo.fGoodsNb, "");
                txtMaterial.Text = shModInfo.fGoodsName;
                txtBriefCode.Text = shModInfo.fGoodsJM;
                txtMero.Text = shModInfo.fTxt;
                txtModel.Text = shModInfo.fSpec;
                // A state of "0", after trimming, clears the box; null or any other value leaves
                // it checked.
                if (shModInfo.fState != null && shModInfo.fState.Trim().Equals("0"))
                {
                    chkState.Checked = false;
                }
                else
                {
                    chkState.Checked = true;
                }
                cmbBrand.Text = shModInfo.fPinPaiListName;
                cmbClasses.Text = GoodsTypeName(shModInfo.fGoodsTypeID.ToString());
                txtMaterialPrice.Text = shModInfo.fPrice.ToString();
                // With no photo bytes, the picture box keeps whatever image it already had.
                if (shModInfo.fGoodsPhoto != null)
                {
                    picGoodsPhoto.Image = tUtils.ByteToPhoto(shModInfo.fGoodsPhoto);
                }
                // Only the exact value "edit" reads as a modification; every other value is shown
                // as a deletion. A null fCLSHType throws here, and the catch then leaves the type,
                // reason, submitter and time fields unfilled.
                if (shModInfo.fCLSHType.Equals("edit"))
                {
                    txtCLSHType.Text = "用品修改";
                }
                else
                {
                    txtCLSHType.Text = "用品删除";
                }


                txtSHMero.Text = shModInfo.fCLSHText;
                txtCLTJUserName.Text = shModInfo.fCLTJUserName;
                txtCLTJTime.Text = shModInfo.fCLTJTime;
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region 用品详细信息
        public void AppInfoShow()
        {
            try
            {
                // Fills the left-hand "before" panel using the same rules as SHAppInfoShow, but
                // without the review fields.
                txtOldGoodsNb.Text = Utils.ObjToStr(modInfo.fGoodsNb, "");
                txtOldMaterial.Text = modInfo.fGoodsName;
                txtOldBriefCode.Text = modInfo.fGoodsJM;
                txtOldMero.Text = modInfo.fTxt;
                txtOldModel.Text = modInfo.fSpec;
                if (modInfo.fState != null && modInfo.fState.Trim().Equals("0"))
                {
                    chkOldState.Checked = false;
                }
                else
                {
                    chkOldState.Checked = true;
                }
                cmbOldBrand.Text = modInfo.fPinPaiListName;
                cmbOldClasses.Text = GoodsTypeName(modInfo.fGoodsTypeID.ToString());
                txtOldMaterialPrice.Text = modInfo.fPrice.ToString();
                if (modInfo.fGoodsPhoto != null)
                {
                    picOldGoodsPhoto.Image = tUtils.ByteToPhoto(modInfo.fGoodsPhoto);
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region 获取相关类别名称
        /// <summary>
        /// 获取相关类别名称
        /// </summary>
        public string GoodsTypeName(string fGoodsTypeID)
        {
            try
            {
                // Single quotes are doubled before the ID goes into the SQL literal, so an ID of
                // A'B becomes 'A''B'.
                string strsql = "select top 1 fGoodsTypeName from tblgoodstype where fGoodsTypeID ='" + fGoodsTypeID.Replace("'", "''") + "'";
                DataTable dt = tdb.dbSQLRemote.Query_dt(strsql);
                // If no row matches, Rows[0] throws and the catch returns null. An empty type name
                // also returns null, so the category box ends up empty either way.
                string gTypeName = dt.Rows[0]["fGoodsTypeName"].ToString();
                if (gTypeName != null && !gTypeName.Equals(""))
                {
                    return gTypeName;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region  初始化信息加载
        /// <summary>
        /// 初始化信息加载
        /// </summary>
        public void InLoadInfo()
        {
            try
            {
                // The old record is shown first and then the request. Each call catches its own
                // errors, so a failure in one does not stop the other.
                AppInfoShow();
                SHAppInfoShow();
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region 确定按钮处理
        private void btnOK_Click(object sender, EventArgs e)
        {
            //类别审核意见验证
            if (!PrjSHYJYZ(1))
            {
                return;
            }
            BtnUpdate();
        }
        /// <summary>
        /// 提交确定
        /// </summary>
        public void BtnUpdate()
        {
            try
            {
                // If the live goods update fails, the method ends without any message, and the
                // request and the form stay as they are.
                if (UpOldAppInfo())
                {
                    // Approval and return both write "0" to fCLSHState. The outcome is told apart
                    // by whether the goods record was changed and by the article or message that
                    // was sent.
                    shModInfo.fCLSHState = "0";
                    // The review time comes from the database server clock, not from the local
                    // machine.
                    shModInfo.fCLSHTime = tdb.dbSQLRemote.getDBDateTime();
                    shModInfo.fCLSHUserID = loginInfo.loginUserInfo.fUserID;
                    shModInfo.fCLSHUserName = loginInfo.loginUserInfo.fUserName;
                    // The trimmed opinion is stored in fBYOne. It is also quoted in the
                    // announcement text below.
                    shModInfo.fBYOne = txtSHYJ.Text.Trim();
                    bool falg = tdb.bllSHGoodsInfo.Update(shModInfo);
                    if (falg)
                    {


                        tblArticle mod = new tblArticle();
                        mod.fArticleID = Utils.getGUID();
                        mod.fTitle = "用品信息变更";
                        mod.fTheme = "正式";
                        // Turns the category code into its display name. An unknown code gives an
                        // empty prefix, which leaves a leading space before the goods name.
                        string strGtName = PrjGTlistName(shModInfo.fGTListID);
                        mod.fTxt = strGtName + " " + shModInfo.fGoodsName + " \r\n变更理由：" + shModInfo.fCLSHText + " \r\n审核意见：" + shModInfo.fBYOne;

                        mod.fTime = tdb.Common_Utils.GetDateTime_Remote();

                        mod.fWriteTime = mod.fTime;
                        mod.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        mod.fWriteUserName = loginInfo.loginUserInfo.fUserName;

                        // The return value of Add is not checked. The success message and
                        // DialogResult.OK follow whatever Add returns.
                        tdb.bllArticle.Add(mod);

                        tMessage.ShowMsg("用品修改成功");
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("用品修改失败");
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the sequence shows its message and closes the form without
                // setting DialogResult.OK. Steps that already ran, such as the goods update, are
                // not rolled back.
                tMessage.ShowMsg_Exclamation("用品修改失败：" + ex.Message);
                this.Close();
            }
        }
        #endregion

        #region 调整后 原信息的修改
        public bool UpOldAppInfo()
        {
            try
            {
                // Copies every editable field from the request onto the live record, so afterwards
                // the record matches the "after" panel.
                modInfo.fGoodsID = shModInfo.fGoodsID;
                modInfo.fGoodsTypeID = shModInfo.fGoodsTypeID;
                modInfo.fGoodsNb = shModInfo.fGoodsNb;
                modInfo.fGoodsName = shModInfo.fGoodsName;
                modInfo.fGoodsJM = shModInfo.fGoodsJM;
                modInfo.fPinPaiListID = shModInfo.fPinPaiListID;
                modInfo.fPinPaiListName = shModInfo.fPinPaiListName;
                modInfo.fSpec = shModInfo.fSpec;
                modInfo.fGoodsPhoto = shModInfo.fGoodsPhoto;
                modInfo.fPrice = shModInfo.fPrice;
                modInfo.fTxt = shModInfo.fTxt;
                modInfo.fGTListID = shModInfo.fGTListID;

                modInfo.fState = shModInfo.fState;
                modInfo.fSort = shModInfo.fSort;
                modInfo.fIsCheck = shModInfo.fIsCheck;
                // The writer recorded on the goods record is the request's submitter, not the
                // reviewer who approves it.
                modInfo.fWriteUserID = shModInfo.fCLTJUserID;
                modInfo.fWriteUserName = shModInfo.fCLTJUserName;
                // This write time comes from Utils.GetDateTimeF, while the review time uses the
                // server clock through getDBDateTime.
                modInfo.fWriteTime = Utils.GetDateTimeF();

                // The result is the update's own result. An exception during the copy or the
                // update also yields false.
                bool falg = tdb.bllGoodsInfo.Update(modInfo);
                if (falg)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region 退回按钮处理
        private void btnCencel_Click(object sender, EventArgs e)
        {
            //类别审核意见验证
            if (!PrjSHYJYZ(-1))
            {
                txtSHYJ.Focus();
                return;
            }
            CencelGoodsInfo();
        }
        /// <summary>
        /// 用品审核退回
        /// </summary>
        public void CencelGoodsInfo()
        {
            try
            {
                // Records the reviewer and the server time on the request, then saves it. The
                // goods record itself is left unchanged.
                shModInfo.fCLSHUserID = loginInfo.loginUserInfo.fUserID;
                shModInfo.fCLSHUserName = loginInfo.loginUserInfo.fUserName;
                shModInfo.fCLSHTime = tdb.dbSQLRemote.getDBDateTime();
                shModInfo.fBYOne = txtSHYJ.Text.Trim();
                shModInfo.fCLSHState = "0";
                bool falg = tdb.bllSHGoodsInfo.Update(shModInfo);
                if (falg)
                {
                    string strGtName = PrjGTlistName(shModInfo.fGTListID);
                    // The message goes to the submitter. It holds the category name, goods name,
                    // opinion, reviewer name and time, and uses the "SMSSend19" key.
                    tdb.bllMsgMgr.SendEMail(shModInfo.fCLTJUserID, shModInfo.fCLTJUserName, "用品信息修改", strGtName + " " + shModInfo.fGoodsName + " 退回：" + shModInfo.fBYOne + "\r\n退回人：" + loginInfo.loginUserInfo.fUserName + "\r\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend19");

                    tMessage.ShowMsg("退回成功");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("退回失败");
                    this.Close();
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        private void btnViewPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the "after" photo in a modal full-size viewer. It shows a tooltip instead
                // when there is no image or the viewer cannot load it.
                if (this.picGoodsPhoto.Image == null)
                {
                    tMessage.MsgTip(picGoodsPhoto, "当前没有可预览图片。");
                    return;
                }

                IXVANOR.Print.frmShowPicture frm = new IXVANOR.Print.frmShowPicture();

                frm.Icon = this.Icon;

                if (frm.LoadPhoto_Image(this.picGoodsPhoto.Image))
                {
                    frm.ShowDialog();
                }
                else
                {
                    tMessage.MsgTip(picGoodsPhoto, "加载预览图片失败。");
                }

            }
            catch
            { }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Does the same as btnViewPhoto_Click, but for the "before" photo.
                if (this.picOldGoodsPhoto.Image == null)
                {
                    tMessage.MsgTip(picOldGoodsPhoto, "当前没有可预览图片。");
                    return;
                }

                IXVANOR.Print.frmShowPicture frm = new IXVANOR.Print.frmShowPicture();

                frm.Icon = this.Icon;

                if (frm.LoadPhoto_Image(this.picOldGoodsPhoto.Image))
                {
                    frm.ShowDialog();
                }
                else
                {
                    tMessage.MsgTip(picOldGoodsPhoto, "加载预览图片失败。");
                }

            }
            catch
            { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 审核意见信息验证
        /// <summary>
        /// 审核意见信息验证
        /// </summary>
        /// <param name="_zt">1：确定 -1：退回</param>
        private bool PrjSHYJYZ(int _zt)
        {
            bool istrue = true;
            try
            {
                // Both checks always run, so a return with a bad opinion can show two messages.
                // The limit counts trimmed characters, so exactly 25 characters passes and 26
                // fails.
                if (txtSHYJ.Text.Trim().Length > 25)
                {
                    tMessage.ShowMsg_Exclamation("审核意见限制25个字以内");
                    istrue = false;
                }
                // An empty opinion blocks only a return, where _zt is -1. For approval it is
                // allowed.
                if (_zt.Equals(-1) && txtSHYJ.Text.Trim().Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("退回时 审核意见不能为空");
                    istrue = false;
                }
            }
            catch
            { }
            return istrue;
        }
        #endregion

        #region 物料分类类别转换

        /// <summary>
        /// 物理类别转换
        /// </summary>
        /// <param name="_tfgtlistid">类别ID</param>
        /// <returns>返回其他字段名</returns>
        private string PrjGTlistName(string _tfgtlistid)
        {
            string _tfgtName = "";
            try
            {
                // Maps the four known category codes to their names. Any other code gives "", and
                // a null code throws on Equals, is caught, and also gives "".
                if (_tfgtlistid.Equals("GOODS_TYPE_01"))
                {
                    _tfgtName = "主材";
                }
                else if (_tfgtlistid.Equals("GOODS_TYPE_02"))
                {
                    _tfgtName = "辅材";
                }
                else if (_tfgtlistid.Equals("GOODS_TYPE_03"))
                {
                    _tfgtName = "软装";
                }
                else if (_tfgtlistid.Equals("GOODS_TYPE_04"))
                {
                    _tfgtName = "用品";
                }
            }
            catch
            {
            }
            return _tfgtName;
        }

        #endregion
    }
}
